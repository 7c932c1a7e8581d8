/*
 * Registers Kochava.Tracker with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_Kochava_Tracker : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"Kochava.Tracker");
		createTypeMetatable(l,null, typeof(Kochava.Tracker));
	}
}
