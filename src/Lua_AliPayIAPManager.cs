/*
 * Lets Lua create AliPayIAPManager instances and call its two static request methods; both
 * wrappers return only a success flag.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_AliPayIAPManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			AliPayIAPManager o = new AliPayIAPManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SendRequest_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			AliPayIAPManager.SendRequest(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Request_s(IntPtr l) {
		try {
			System.Object a1;
			// The generic checkType<System.Object> takes argument 1 as an untyped object. Unlike
			// SendRequest_s, which requires a string, this wrapper does not require a specific C#
			// type.
			checkType<System.Object>(l,1,out a1);
			AliPayIAPManager.Request(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"AliPayIAPManager");
		addMember(l,SendRequest_s);
		addMember(l,Request_s);
		createTypeMetatable(l,constructor, typeof(AliPayIAPManager));
	}
}
