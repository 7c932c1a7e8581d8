/*
 * Registers Facebook.Unity.FB with Lua, with no constructor and no members.
 */
using SLua;
using System;
public class Lua_Facebook_Unity_FB : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"Facebook.Unity.FB");
		createTypeMetatable(l,null, typeof(Facebook.Unity.FB));
	}
}
