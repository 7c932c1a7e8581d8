/*
 * Registers TalkingDataAppCpa with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_TalkingDataAppCpa : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TalkingDataAppCpa");
		createTypeMetatable(l,null, typeof(TalkingDataAppCpa));
	}
}
