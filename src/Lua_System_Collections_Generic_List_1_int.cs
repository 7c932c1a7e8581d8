/*
 * Registers List<int> with Lua under an underscore name, with no constructor or members.
 */
using SLua;
using System;
public class Lua_System_Collections_Generic_List_1_int : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Collections.Generic.List_1_int");
		createTypeMetatable(l,null, typeof(System.Collections.Generic.List<System.Int32>));
	}
}
