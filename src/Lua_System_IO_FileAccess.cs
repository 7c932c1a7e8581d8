/*
 * Builds the Lua enum table System.IO.FileAccess with Read 1, Write 2 and ReadWrite 3, then pops
 * it.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_System_IO_FileAccess : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"System.IO.FileAccess");
		addMember(l,1,"Read");
		addMember(l,2,"Write");
		addMember(l,3,"ReadWrite");
		LuaDLL.lua_pop(l, 1);
	}
}
