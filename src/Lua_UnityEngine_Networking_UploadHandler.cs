/*
 * Registers UploadHandler with Lua under its full name, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_UnityEngine_Networking_UploadHandler : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Networking.UploadHandler");
		createTypeMetatable(l,null, typeof(UnityEngine.Networking.UploadHandler));
	}
}
