/*
 * Registers MemoryStream with Lua, naming Stream as its base type, with no constructor.
 */
using SLua;
using System;
public class Lua_System_IO_MemoryStream : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.IO.MemoryStream");
		createTypeMetatable(l,null, typeof(System.IO.MemoryStream),typeof(System.IO.Stream));
	}
}
