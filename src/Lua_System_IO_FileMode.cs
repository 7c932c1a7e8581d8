/*
 * Builds the Lua enum table System.IO.FileMode, numbering CreateNew through Append from 1 to 6,
 * then pops it.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_System_IO_FileMode : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"System.IO.FileMode");
		addMember(l,1,"CreateNew");
		addMember(l,2,"Create");
		addMember(l,3,"Open");
		addMember(l,4,"OpenOrCreate");
		addMember(l,5,"Truncate");
		addMember(l,6,"Append");
		LuaDLL.lua_pop(l, 1);
	}
}
