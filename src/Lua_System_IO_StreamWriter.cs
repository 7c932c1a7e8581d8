/*
 * Registers System.IO.StreamWriter with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_IO_StreamWriter : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.IO.StreamWriter");
		createTypeMetatable(l,null, typeof(System.IO.StreamWriter));
	}
}
