/*
 * Registers DownloadHandlerBuffer with Lua, naming DownloadHandler as its base type, with no
 * constructor or members.
 */
using SLua;
using System;
public class Lua_UnityEngine_Networking_DownloadHandlerBuffer : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Networking.DownloadHandlerBuffer");
		createTypeMetatable(l,null, typeof(UnityEngine.Networking.DownloadHandlerBuffer),typeof(UnityEngine.Networking.DownloadHandler));
	}
}
