/*
 * Registers PushConnector with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_PushConnector : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"PushConnector");
		createTypeMetatable(l,null, typeof(PushConnector));
	}
}
