/*
 * Registers FloatEvent with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_FloatEvent : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"FloatEvent");
		createTypeMetatable(l,null, typeof(FloatEvent));
	}
}
