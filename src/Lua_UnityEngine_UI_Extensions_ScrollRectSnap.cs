/*
 * Registers ScrollRectSnap with Lua, naming MonoBehaviour as its base type, with no constructor or
 * members.
 */
using SLua;
using System;
public class Lua_UnityEngine_UI_Extensions_ScrollRectSnap : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.UI.Extensions.ScrollRectSnap");
		createTypeMetatable(l,null, typeof(UnityEngine.UI.Extensions.ScrollRectSnap),typeof(UnityEngine.MonoBehaviour));
	}
}
