/*
 * Registers the Custom type with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_Custom : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"Custom");
		createTypeMetatable(l,null, typeof(Custom));
	}
}
