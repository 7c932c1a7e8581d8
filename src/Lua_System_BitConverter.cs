/*
 * Registers System.BitConverter with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_BitConverter : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.BitConverter");
		createTypeMetatable(l,null, typeof(System.BitConverter));
	}
}
