/*
 * Registers UnityWebRequest with Lua under its full name, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_UnityEngine_Networking_UnityWebRequest : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Networking.UnityWebRequest");
		createTypeMetatable(l,null, typeof(UnityEngine.Networking.UnityWebRequest));
	}
}
