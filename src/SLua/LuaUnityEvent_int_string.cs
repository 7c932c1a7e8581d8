/*
 * Binds UnityEvent<int, string> to Lua for adding, removing and invoking listeners. A Lua function
 * passed as a listener is wrapped once by the private checkType into a two-argument UnityAction.
 * That wrapper is cached on the LuaDelegate so repeated conversions of one function produce the
 * same delegate, which lets RemoveListener undo AddListener. reg exposes these under the class's
 * full name with UnityEventBase as parent type.
 */
namespace SLua
{
    using LuaInterface;
    using System;
    using UnityEngine.Events;

    public class LuaUnityEvent_int_string : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int AddListener(IntPtr l)
        {
            try
            {
                UnityEvent<int,string> selfObj = checkSelf<UnityEvent<int, string>>(l);
                UnityAction<int,string> v;
                checkType(l, 2, out v);
                selfObj.AddListener(v);
                pushValue(l, true);
                return 1;
            }
            catch (Exception exception)
            {
                return error(l, exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int Invoke(IntPtr l)
        {
            try
            {
                UnityEvent<int,string> selfObj = checkSelf<UnityEvent<int, string>>(l);
                int arg;
                // The int comes from index 2 and the string from index 3, passed to Invoke in that
                // order.
                checkType(l, 2, out arg);
                string arg2;
                checkType(l, 3, out arg2);
                selfObj.Invoke(arg, arg2);
                pushValue(l, true);
                return 1;
            }
            catch (Exception exception)
            {
                return error(l, exception);
            }
        }

        public static void reg(IntPtr l)
        {
            getTypeTable(l, typeof(LuaUnityEvent_int_string).FullName);
            addMember(l, new LuaCSFunction(LuaUnityEvent_int_string.AddListener));
            addMember(l, new LuaCSFunction(LuaUnityEvent_int_string.RemoveListener));
            addMember(l, new LuaCSFunction(LuaUnityEvent_int_string.Invoke));
            createTypeMetatable(l, null, typeof(LuaUnityEvent_int_string), typeof(UnityEventBase));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int RemoveListener(IntPtr l)
        {
            try
            {
                UnityEvent<int,string> selfObj = checkSelf<UnityEvent<int, string>>(l);
                UnityAction<int, string> v;
                checkType(l, 2, out v);
                selfObj.RemoveListener(v);
                pushValue(l, true);
                return 1;
            }
            catch (Exception exception)
            {
                return error(l, exception);
            }
        }

        private static bool checkType(IntPtr l, int p, out UnityAction<int,string> ua)
        {
            // Anything other than a function at index p raises a Lua error here.
            LuaDLL.luaL_checktype(l, p, LuaTypes.LUA_TFUNCTION);
            LuaDelegate v;
            LuaObject.checkType(l, p, out v);
            // Reuses the wrapper already stored for this Lua function so that RemoveListener
            // receives the same delegate AddListener did.
            if (v.d != null)
            {
                ua = (UnityAction<int,string>) v.d;
                return true;
            }
            LuaState state = LuaState.get(l);
            ua = (v0,v1) => 
            {
                // Each firing pushes the pushTry entry, then the int and the string in parameter
                // order, and calls the function with pcall(2, top). For example, an invocation
                // with 3 and "a" calls the Lua function with those two values. Resetting the top
                // to top - 1 afterwards drops the results and the pushTry entry.
                int top = pushTry(state.L);
                pushValue(state.L, v0);
                pushValue(state.L, v1);
                v.pcall(2, top);
                LuaDLL.lua_settop(state.L, top - 1);
            };
            v.d = ua;
            return true;
        }
    }
}
