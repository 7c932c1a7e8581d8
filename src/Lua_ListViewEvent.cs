/*
 * Registers ListViewEvent with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_ListViewEvent : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ListViewEvent");
		createTypeMetatable(l,null, typeof(ListViewEvent));
	}
}
