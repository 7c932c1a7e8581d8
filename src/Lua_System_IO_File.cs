/*
 * Registers System.IO.File with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_IO_File : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.IO.File");
		createTypeMetatable(l,null, typeof(System.IO.File));
	}
}
