/*
 * Registers Kochava.Tracker.Config with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_Kochava_Tracker_Config : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"Kochava.Tracker.Config");
		createTypeMetatable(l,null, typeof(Kochava.Tracker.Config));
	}
}
