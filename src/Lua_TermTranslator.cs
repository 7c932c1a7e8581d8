/*
 * Registers TermTranslator with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_TermTranslator : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"TermTranslator");
		createTypeMetatable(l,null, typeof(TermTranslator));
	}
}
