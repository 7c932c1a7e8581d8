/*
 * Exposes LuaLogHandler to Lua through a constructor, the static LogReport and SendReport calls,
 * and an assignable SetSendReport delegate. Every wrapper pushes true ahead of any result, so its
 * returned count includes that flag. Each wrapper hands any exception to error(l,e).
 */
using LuaInterface;
using SLua;
using System;
public class Lua_LuaLogHandler : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LuaLogHandler o = new LuaLogHandler();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LogReport_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			LuaLogHandler.LogReport(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SendReport_s(IntPtr l) {
		try {
			LuaLogHandler.SendReport();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_SetSendReport(IntPtr l) {
		try {
			System.Action<System.String> v;
			// The assigned function is read from slot 2 and replaces whatever delegate was set
			// before.
			LuaDelegation.checkDelegate(l,2,out v);
			LuaLogHandler.SetSendReport=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaLogHandler");
		addMember(l,LogReport_s);
		addMember(l,SendReport_s);
		// This member has a setter and no getter, so Lua can assign SetSendReport but cannot read
		// it back.
		addMember(l,"SetSendReport",null,set_SetSendReport,false);
		createTypeMetatable(l,constructor, typeof(LuaLogHandler));
	}
}
