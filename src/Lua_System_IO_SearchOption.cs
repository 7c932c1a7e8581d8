/*
 * Builds the Lua enum table System.IO.SearchOption with TopDirectoryOnly 0 and AllDirectories 1,
 * then pops it.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_System_IO_SearchOption : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"System.IO.SearchOption");
		addMember(l,0,"TopDirectoryOnly");
		addMember(l,1,"AllDirectories");
		LuaDLL.lua_pop(l, 1);
	}
}
