/*
 * Registers System.TimeSpan with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_TimeSpan : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.TimeSpan");
		createTypeMetatable(l,null, typeof(System.TimeSpan));
	}
}
