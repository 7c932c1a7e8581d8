/*
 * Creates the Lua enum table for eTermArgumentType, adds no values, and pops it.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_eTermArgumentType : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"eTermArgumentType");
		LuaDLL.lua_pop(l, 1);
	}
}
