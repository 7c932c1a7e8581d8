/*
 * Exposes WeChatIAPManager to Lua through a constructor and the static RegisterApp and SendRequest
 * calls. Static wrappers read their arguments from slot 1, push true, and return 1, while the
 * constructor also returns the new object.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_WeChatIAPManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			WeChatIAPManager o = new WeChatIAPManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RegisterApp_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			WeChatIAPManager.RegisterApp(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SendRequest_s(IntPtr l) {
		try {
			System.Collections.Generic.Dictionary<System.String,System.String> a1;
			// Slot 1 must hold a Dictionary<string,string>, such as one Lua made and filled
			// through the Dictionary_2_string_string binding.
			checkType<System.Collections.Generic.Dictionary<System.String,System.String>>(l,1,out a1);
			WeChatIAPManager.SendRequest(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"WeChatIAPManager");
		addMember(l,RegisterApp_s);
		addMember(l,SendRequest_s);
		createTypeMetatable(l,constructor, typeof(WeChatIAPManager));
	}
}
