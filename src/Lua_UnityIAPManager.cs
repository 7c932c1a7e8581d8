/*
 * Registers UnityIAPManager with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_UnityIAPManager : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityIAPManager");
		createTypeMetatable(l,null, typeof(UnityIAPManager));
	}
}
