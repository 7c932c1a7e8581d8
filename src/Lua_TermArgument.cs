/*
 * Registers TermArgument with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_TermArgument : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TermArgument");
		createTypeMetatable(l,null, typeof(TermArgument));
	}
}
