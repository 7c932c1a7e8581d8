/*
 * Registers Kochava.Event with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_Kochava_Event : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"Kochava.Event");
		createTypeMetatable(l,null, typeof(Kochava.Event));
	}
}
