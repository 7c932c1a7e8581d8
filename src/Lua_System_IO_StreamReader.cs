/*
 * Registers System.IO.StreamReader with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_IO_StreamReader : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.IO.StreamReader");
		createTypeMetatable(l,null, typeof(System.IO.StreamReader));
	}
}
