/*
 * Registers TDGAItem with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_TDGAItem : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TDGAItem");
		createTypeMetatable(l,null, typeof(TDGAItem));
	}
}
