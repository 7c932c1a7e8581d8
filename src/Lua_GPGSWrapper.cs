/*
 * Registers GPGSWrapper with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_GPGSWrapper : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"GPGSWrapper");
		createTypeMetatable(l,null, typeof(GPGSWrapper));
	}
}
