/*
 * Registers TDGAVirtualCurrency with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_TDGAVirtualCurrency : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TDGAVirtualCurrency");
		createTypeMetatable(l,null, typeof(TDGAVirtualCurrency));
	}
}
