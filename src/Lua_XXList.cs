/*
 * Registers XXList with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_XXList : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"XXList");
		createTypeMetatable(l,null, typeof(XXList));
	}
}
