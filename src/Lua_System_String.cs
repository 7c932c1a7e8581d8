/*
 * Registers System.String with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_System_String : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.String");
		createTypeMetatable(l,null, typeof(System.String));
	}
}
