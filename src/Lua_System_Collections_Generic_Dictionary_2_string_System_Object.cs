/*
 * Registers Dictionary<string,object> with Lua under a name where underscores replace the generic
 * brackets, with no constructor or members.
 */
using SLua;
using System;
public class Lua_System_Collections_Generic_Dictionary_2_string_System_Object : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Collections.Generic.Dictionary_2_string_System_Object");
		createTypeMetatable(l,null, typeof(System.Collections.Generic.Dictionary<System.String,System.Object>));
	}
}
