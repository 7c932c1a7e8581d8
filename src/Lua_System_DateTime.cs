/*
 * Registers System.DateTime with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_DateTime : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.DateTime");
		createTypeMetatable(l,null, typeof(System.DateTime));
	}
}
