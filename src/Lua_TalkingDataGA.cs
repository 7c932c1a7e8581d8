/*
 * Registers TalkingDataGA with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_TalkingDataGA : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TalkingDataGA");
		createTypeMetatable(l,null, typeof(TalkingDataGA));
	}
}
