/*
 * Registers System.IO.Directory with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_IO_Directory : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.IO.Directory");
		createTypeMetatable(l,null, typeof(System.IO.Directory));
	}
}
