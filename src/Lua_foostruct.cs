/*
 * Registers foostruct with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_foostruct : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"foostruct");
		createTypeMetatable(l,null, typeof(foostruct));
	}
}
