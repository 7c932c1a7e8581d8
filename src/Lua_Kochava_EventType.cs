/*
 * Creates the Lua enum table Kochava.EventType, adds no values, and pops it.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_Kochava_EventType : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"Kochava.EventType");
		LuaDLL.lua_pop(l, 1);
	}
}
