/*
 * Registers UTF8 with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_UTF8 : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UTF8");
		createTypeMetatable(l,null, typeof(UTF8));
	}
}
