/*
 * Registers Http with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_Http : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"Http");
		createTypeMetatable(l,null, typeof(Http));
	}
}
