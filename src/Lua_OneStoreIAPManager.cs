/*
 * Lets Lua call four instance methods of an existing OneStoreIAPManager: SetCallback,
 * RequestPurchase, GetProductPrice and GetPrice. Each wrapper takes the object from slot 1 through
 * checkSelf and its arguments from slot 2 onward. It then pushes true, followed by the result if
 * there is one, so it returns 1 for void calls and 2 for the price lookups.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_OneStoreIAPManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetCallback(IntPtr l) {
		try {
			OneStoreIAPManager self=(OneStoreIAPManager)checkSelf(l);
			System.Action<System.String,System.String,System.String> a1;
			// Slot 2 must hold the three-string callback and slot 3 the one-string callback, in
			// the order SetCallback takes them.
			LuaDelegation.checkDelegate(l,2,out a1);
			System.Action<System.String> a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetCallback(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RequestPurchase(IntPtr l) {
		try {
			OneStoreIAPManager self=(OneStoreIAPManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.RequestPurchase(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetProductPrice(IntPtr l) {
		try {
			OneStoreIAPManager self=(OneStoreIAPManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String ret=self.GetProductPrice(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPrice(IntPtr l) {
		try {
			OneStoreIAPManager self=(OneStoreIAPManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 ret=self.GetPrice(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"OneStoreIAPManager");
		addMember(l,SetCallback);
		addMember(l,RequestPurchase);
		addMember(l,GetProductPrice);
		addMember(l,GetPrice);
		// A null constructor means Lua cannot create one, and MonoBehaviour is named as the base
		// type.
		createTypeMetatable(l,null, typeof(OneStoreIAPManager),typeof(UnityEngine.MonoBehaviour));
	}
}
