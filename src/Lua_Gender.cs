/*
 * Creates the Lua enum table for Gender, adds no values, and pops it.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_Gender : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"Gender");
		LuaDLL.lua_pop(l, 1);
	}
}
