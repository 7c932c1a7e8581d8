/*
 * Registers zlibConst with Lua under its full namespace name, with no constructor or members.
 */
using SLua;
using System;
public class Lua_ComponentAce_Compression_Libs_zlib_zlibConst : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ComponentAce.Compression.Libs.zlib.zlibConst");
		createTypeMetatable(l,null, typeof(ComponentAce.Compression.Libs.zlib.zlibConst));
	}
}
