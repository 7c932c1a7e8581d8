/*
 * Registers the Deleg type with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_Deleg : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"Deleg");
		createTypeMetatable(l,null, typeof(Deleg));
	}
}
