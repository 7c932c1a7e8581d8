/*
 * Gives Lua a parameterless constructor for ScrollRectSnapEndHandler that returns true and the new
 * handler. The handler is registered with the LuaUnityEvent wrapper for
 * ScrollRectSnapEndEventStruct as its base type.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_UnityEngine_UI_Extensions_ScrollRectSnapEndHandler : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.UI.Extensions.ScrollRectSnapEndHandler o = new UnityEngine.UI.Extensions.ScrollRectSnapEndHandler();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.UI.Extensions.ScrollRectSnapEndHandler");
		createTypeMetatable(l,constructor, typeof(UnityEngine.UI.Extensions.ScrollRectSnapEndHandler),typeof(LuaUnityEvent_UnityEngine_UI_Extensions_ScrollRectSnapEndEventStruct));
	}
}
