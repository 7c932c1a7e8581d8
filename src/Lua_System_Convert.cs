/*
 * Registers System.Convert with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_Convert : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Convert");
		createTypeMetatable(l,null, typeof(System.Convert));
	}
}
