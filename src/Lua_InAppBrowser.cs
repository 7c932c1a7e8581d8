/*
 * Exposes the static InAppBrowser API to Lua through SLua. Each wrapper reads its arguments from
 * the Lua stack at l, forwards them to the matching InAppBrowser call, and pushes true ahead of
 * any results. It then returns how many values it pushed. Where a call has overloads, the number
 * of Lua arguments picks which one runs. An exception is handed to error rather than allowed to
 * escape into native Lua code, and reg builds the InAppBrowser type table that holds these
 * functions.
 */
using System;
using SLua;
/// <summary>
/// Keeps Unity's managed code stripping from removing this class, which nothing in this file calls
/// directly.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_InAppBrowser : LuaObject {
	public Lua_InAppBrowser() {}
	/// <summary>
	/// The callback attribute marks these static methods as entry points called from native Lua
	/// code, which ahead-of-time builds need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			InAppBrowser o;
			o=new InAppBrowser();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int OpenURL_s(IntPtr l) {
		try {
			// The argument count picks the overload. OpenURL(u) gives count 1 and calls the
			// one-string form. OpenURL(u, opts) gives count 2, and slot 2 must convert to the
			// DisplayOptions value type.
			int count = LuaDLL.lua_gettop(l);
			if(count==1){
				System.String a1;
				checkType(l,1,out a1);
				InAppBrowser.OpenURL(a1);
				pushValue(l,true);
				return 1;
			}
			else if(count==2){
				System.String a1;
				checkType(l,1,out a1);
				DisplayOptions a2;
				checkValueType<DisplayOptions>(l,2,out a2);
				InAppBrowser.OpenURL(a1,a2);
				pushValue(l,true);
				return 1;
			}
			// Any other count, such as zero or three arguments, returns false plus a message
			// instead of raising a Lua error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int OpenLocalFile_s(IntPtr l) {
		try {
			// Dispatches on argument count in the same way as OpenURL_s, here with a local file
			// path in slot 1.
			int count = LuaDLL.lua_gettop(l);
			if(count==1){
				System.String a1;
				checkType(l,1,out a1);
				InAppBrowser.OpenLocalFile(a1);
				pushValue(l,true);
				return 1;
			}
			else if(count==2){
				System.String a1;
				checkType(l,1,out a1);
				DisplayOptions a2;
				checkValueType<DisplayOptions>(l,2,out a2);
				InAppBrowser.OpenLocalFile(a1,a2);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int LoadHTML_s(IntPtr l) {
		try {
			// Dispatches on argument count as above, with slot 1 holding the HTML text itself.
			int count = LuaDLL.lua_gettop(l);
			if(count==1){
				System.String a1;
				checkType(l,1,out a1);
				InAppBrowser.LoadHTML(a1);
				pushValue(l,true);
				return 1;
			}
			else if(count==2){
				System.String a1;
				checkType(l,1,out a1);
				DisplayOptions a2;
				checkValueType<DisplayOptions>(l,2,out a2);
				InAppBrowser.LoadHTML(a1,a2);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int IsInAppBrowserOpened_s(IntPtr l) {
		try {
			System.Boolean o;
			o=InAppBrowser.IsInAppBrowserOpened();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CloseBrowser_s(IntPtr l) {
		try {
			InAppBrowser.CloseBrowser();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ExecuteJS_s(IntPtr l) {
		try {
			// Reads only slot 1 as the script text, and any further arguments are not examined.
			System.String a1;
			checkType(l,1,out a1);
			InAppBrowser.ExecuteJS(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ClearCache_s(IntPtr l) {
		try {
			InAppBrowser.ClearCache();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// getTypeTable must run first, so that the addMember calls fill the InAppBrowser table.
	/// createTypeMetatable comes last and attaches constructor as the function Lua uses to make
	/// instances.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"InAppBrowser");
		addMember(l,OpenURL_s);
		addMember(l,OpenLocalFile_s);
		addMember(l,LoadHTML_s);
		addMember(l,IsInAppBrowserOpened_s);
		addMember(l,CloseBrowser_s);
		addMember(l,ExecuteJS_s);
		addMember(l,ClearCache_s);
		createTypeMetatable(l,constructor, typeof(InAppBrowser));
	}
}
