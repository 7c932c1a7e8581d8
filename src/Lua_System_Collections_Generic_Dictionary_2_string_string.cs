/*
 * Lets Lua build a Dictionary<string,string> with a parameterless constructor and fill it through
 * Add. Both wrappers push true first. The constructor returns the flag and the new dictionary, and
 * Add returns only the flag. WeChatIAPManager.SendRequest takes a dictionary of this type.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_System_Collections_Generic_Dictionary_2_string_string : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			System.Collections.Generic.Dictionary<System.String,System.String> o = new System.Collections.Generic.Dictionary<System.String,System.String>();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Add(IntPtr l) {
		try {
			System.Collections.Generic.Dictionary<System.String,System.String> self=(System.Collections.Generic.Dictionary<System.String,System.String>)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			// Dictionary.Add throws on a null key or on a key already present, and that exception
			// goes to error(l,e) instead of overwriting the entry.
			self.Add(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Collections.Generic.Dictionary_2_string_string");
		addMember(l,Add);
		createTypeMetatable(l,constructor, typeof(System.Collections.Generic.Dictionary<System.String,System.String>));
	}
}
