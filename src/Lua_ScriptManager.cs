/*
 * Exposes ScriptManager to Lua through a constructor, the static Initialize, AddScript and
 * GetScript calls, and a read-only UseLocal property. Static wrappers read their arguments from
 * slot 1 onward. Each wrapper pushes true, then its result, and returns 2.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_ScriptManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ScriptManager o = new ScriptManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Initialize_s(IntPtr l) {
		try {
			System.Byte[] a1;
			// checkArray converts the Lua value in slot 1 into the byte array that Initialize
			// receives.
			checkArray(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			System.Boolean ret=ScriptManager.Initialize(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddScript_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Byte[] a2;
			checkArray(l,2,out a2);
			System.Boolean ret=ScriptManager.AddScript(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetScript_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Byte[] ret=ScriptManager.GetScript(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UseLocal(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ScriptManager.UseLocal);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ScriptManager");
		addMember(l,Initialize_s);
		addMember(l,AddScript_s);
		addMember(l,GetScript_s);
		// UseLocal has a getter and no setter, so Lua can read it but cannot change it.
		addMember(l,"UseLocal",get_UseLocal,null,false);
		createTypeMetatable(l,constructor, typeof(ScriptManager));
	}
}
