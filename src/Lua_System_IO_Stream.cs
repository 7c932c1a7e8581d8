/*
 * Registers System.IO.Stream with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_IO_Stream : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.IO.Stream");
		createTypeMetatable(l,null, typeof(System.IO.Stream));
	}
}
