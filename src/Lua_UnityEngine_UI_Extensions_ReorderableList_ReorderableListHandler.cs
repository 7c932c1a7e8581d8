/*
 * Gives Lua a parameterless constructor for ReorderableList.ReorderableListHandler that pushes
 * true and the new handler and returns 2. The handler is registered with the LuaUnityEvent wrapper
 * for ReorderableListEventStruct as its base type.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_UnityEngine_UI_Extensions_ReorderableList_ReorderableListHandler : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler o = new UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler");
		createTypeMetatable(l,constructor, typeof(UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler),typeof(LuaUnityEvent_UnityEngine_UI_Extensions_ReorderableList_ReorderableListEventStruct));
	}
}
