/*
 * Builds the Lua enum table System.IO.FileShare with flag values, where ReadWrite 3 is Read 1 plus
 * Write 2 and Inheritable is 16, then pops it.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_System_IO_FileShare : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"System.IO.FileShare");
		addMember(l,0,"None");
		addMember(l,1,"Read");
		addMember(l,2,"Write");
		addMember(l,3,"ReadWrite");
		addMember(l,4,"Delete");
		addMember(l,16,"Inheritable");
		LuaDLL.lua_pop(l, 1);
	}
}
