/*
 * Wraps ByteBufferStream instances for Lua with a constructor and instance Write and Read methods,
 * each taking a byte array followed by two integers. The instance comes from index 1, so the array
 * and integers are read from indices 2, 3 and 4 and handed to the C# method in that order.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_ByteBufferStream : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ByteBufferStream o = new ByteBufferStream();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			ByteBufferStream self=(ByteBufferStream)checkSelf(l);
			System.Byte[] a1;
			checkArray(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			self.Write(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			ByteBufferStream self=(ByteBufferStream)checkSelf(l);
			System.Byte[] a1;
			checkArray(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			// Read's integer result is pushed after the success flag, giving Lua two values. Write
			// has no result, so it pushes only the flag.
			System.Int32 ret=self.Read(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ByteBufferStream");
		addMember(l,Write);
		addMember(l,Read);
		createTypeMetatable(l,constructor, typeof(ByteBufferStream));
	}
}
