/*
 * Registers UploadHandlerRaw with Lua, naming UploadHandler as its base type, with no constructor
 * or members.
 */
using SLua;
using System;
public class Lua_UnityEngine_Networking_UploadHandlerRaw : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Networking.UploadHandlerRaw");
		createTypeMetatable(l,null, typeof(UnityEngine.Networking.UploadHandlerRaw),typeof(UnityEngine.Networking.UploadHandler));
	}
}
