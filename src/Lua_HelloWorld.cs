/*
 * Registers HelloWorld with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_HelloWorld : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"HelloWorld");
		createTypeMetatable(l,null, typeof(HelloWorld));
	}
}
