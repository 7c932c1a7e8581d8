/*
 * Registers UTNotiManager with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_UTNotiManager : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UTNotiManager");
		createTypeMetatable(l,null, typeof(UTNotiManager));
	}
}
