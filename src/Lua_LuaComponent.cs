/*
 * Registers LuaComponent with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_LuaComponent : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaComponent");
		createTypeMetatable(l,null, typeof(LuaComponent));
	}
}
