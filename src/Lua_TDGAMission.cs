/*
 * Registers TDGAMission with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_TDGAMission : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TDGAMission");
		createTypeMetatable(l,null, typeof(TDGAMission));
	}
}
