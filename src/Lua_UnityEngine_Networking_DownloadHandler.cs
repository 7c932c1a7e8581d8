/*
 * Registers UnityWebRequest's DownloadHandler type with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_UnityEngine_Networking_DownloadHandler : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Networking.DownloadHandler");
		createTypeMetatable(l,null, typeof(UnityEngine.Networking.DownloadHandler));
	}
}
