/*
 * Lets Lua scripts create EggPermission objects, query CheckPermissions and call
 * ShowPermissionDialog through SLua, using the same success-flag protocol on the stack.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_EggPermission : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			EggPermission permission = new EggPermission();
			pushValue(l, true);
			pushValue(l, permission);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CheckPermissions_s(IntPtr l) {
		try {
			// A static call, so no instance argument is read; Lua receives true followed by the
			// bool result.
			bool granted = EggPermission.CheckPermissions();
			pushValue(l, true);
			pushValue(l, granted);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ShowPermissionDialog_s(IntPtr l) {
		try {
			string questionMessage;
			// The three strings come from slots 1 to 3 in order: question message, denied message,
			// then button text.
			checkType(l, 1, out questionMessage);
			string deniedMessage;
			checkType(l, 2, out deniedMessage);
			string deniedButton;
			checkType(l, 3, out deniedButton);
			EggPermission.ShowPermissionDialog(questionMessage, deniedMessage, deniedButton);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	public static void reg(IntPtr l) {
		getTypeTable(l, "EggPermission");
		addMember(l, CheckPermissions_s);
		addMember(l, ShowPermissionDialog_s);
		createTypeMetatable(l, constructor, typeof(EggPermission));
	}
}
