/*
 * Registers SLuaTest with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_SLuaTest : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"SLuaTest");
		createTypeMetatable(l,null, typeof(SLuaTest));
	}
}
