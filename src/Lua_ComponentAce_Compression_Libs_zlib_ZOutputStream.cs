/*
 * Registers ZOutputStream with Lua with no constructor or members, naming System.IO.Stream as its
 * base type.
 */
using SLua;
using System;
public class Lua_ComponentAce_Compression_Libs_zlib_ZOutputStream : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ComponentAce.Compression.Libs.zlib.ZOutputStream");
		createTypeMetatable(l,null, typeof(ComponentAce.Compression.Libs.zlib.ZOutputStream),typeof(System.IO.Stream));
	}
}
