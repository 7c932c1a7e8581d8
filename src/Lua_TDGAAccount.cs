/*
 * Registers TDGAAccount with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_TDGAAccount : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TDGAAccount");
		createTypeMetatable(l,null, typeof(TDGAAccount));
	}
}
