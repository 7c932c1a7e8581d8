/*
 * Registers System.IO.Path with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_IO_Path : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.IO.Path");
		createTypeMetatable(l,null, typeof(System.IO.Path));
	}
}
