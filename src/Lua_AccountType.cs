/*
 * Publishes the AccountType values to Lua as an enum table mapping each name to its integer, with
 * 6 through 10 left unused.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_AccountType : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"AccountType");
		addMember(l,0,"ANONYMOUS");
		addMember(l,1,"REGISTERED");
		addMember(l,2,"SINA_WEIBO");
		addMember(l,3,"QQ");
		addMember(l,4,"QQ_WEIBO");
		addMember(l,5,"ND91");
		addMember(l,11,"TYPE1");
		addMember(l,12,"TYPE2");
		addMember(l,13,"TYPE3");
		addMember(l,14,"TYPE4");
		addMember(l,15,"TYPE5");
		addMember(l,16,"TYPE6");
		addMember(l,17,"TYPE7");
		addMember(l,18,"TYPE8");
		addMember(l,19,"TYPE9");
		addMember(l,20,"TYPE10");
		// Pops the table pushed by getEnumTable so registration leaves the stack as it found it.
		LuaDLL.lua_pop(l, 1);
	}
}
