/*
 * Registers HttpHandler with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_HttpHandler : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"HttpHandler");
		createTypeMetatable(l,null, typeof(HttpHandler));
	}
}
