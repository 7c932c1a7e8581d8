/*
 * Binds UnityEvent<ScrollRectSnapEndEventStruct> to Lua, so scripts can attach and detach Lua
 * functions as listeners and fire the event with a struct. Listener arguments go through the
 * private checkType, which wraps a Lua function in a UnityAction once. It keeps that wrapper on
 * the LuaDelegate, so adding and later removing the same function refers to one delegate. reg
 * publishes the three methods under the class's full name with UnityEventBase as parent type.
 */
namespace SLua
{
    using LuaInterface;
    using System;
    using UnityEngine.Events;
    using UnityEngine.UI.Extensions;

    public class LuaUnityEvent_UnityEngine_UI_Extensions_ScrollRectSnapEndEventStruct : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int AddListener(IntPtr l)
        {
            try
            {
                UnityEvent<ScrollRectSnapEndEventStruct> selfObj = checkSelf<UnityEvent<ScrollRectSnapEndEventStruct>>(l);
                UnityAction<ScrollRectSnapEndEventStruct> v;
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
                UnityEvent<ScrollRectSnapEndEventStruct> selfObj = checkSelf<UnityEvent<ScrollRectSnapEndEventStruct>>(l);
                ScrollRectSnapEndEventStruct arg;
                // Index 2 is converted with the generic checkType into the struct, and Invoke
                // calls every attached listener before the success flag is pushed.
                checkType<ScrollRectSnapEndEventStruct>(l, 2, out arg);
                selfObj.Invoke(arg);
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
            // The table name is the full name of this binding class, not of the event type, and no
            // constructor is registered.
            getTypeTable(l, typeof(LuaUnityEvent_UnityEngine_UI_Extensions_ScrollRectSnapEndEventStruct).FullName);
            addMember(l, new LuaCSFunction(LuaUnityEvent_UnityEngine_UI_Extensions_ScrollRectSnapEndEventStruct.AddListener));
            addMember(l, new LuaCSFunction(LuaUnityEvent_UnityEngine_UI_Extensions_ScrollRectSnapEndEventStruct.RemoveListener));
            addMember(l, new LuaCSFunction(LuaUnityEvent_UnityEngine_UI_Extensions_ScrollRectSnapEndEventStruct.Invoke));
            createTypeMetatable(l, null, typeof(LuaUnityEvent_UnityEngine_UI_Extensions_ScrollRectSnapEndEventStruct), typeof(UnityEventBase));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int RemoveListener(IntPtr l)
        {
            try
            {
                UnityEvent<ScrollRectSnapEndEventStruct> selfObj = checkSelf<UnityEvent<ScrollRectSnapEndEventStruct>>(l);
                UnityAction<ScrollRectSnapEndEventStruct> v;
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

        private static bool checkType(IntPtr l, int p, out UnityAction<ScrollRectSnapEndEventStruct> ua)
        {
            // A non-function at index p is rejected here with a Lua error.
            LuaDLL.luaL_checktype(l, p, LuaTypes.LUA_TFUNCTION);
            LuaDelegate v;
            LuaObject.checkType(l, p, out v);
            // Returning the stored delegate keeps one UnityAction per Lua function. RemoveListener
            // depends on that identity, since a fresh wrapper would not equal the one that was
            // added.
            if (v.d != null)
            {
                ua = (UnityAction<ScrollRectSnapEndEventStruct>) v.d;
                return true;
            }
            LuaState state = LuaState.get(l);
            ua = delegate (ScrollRectSnapEndEventStruct v0) {
                // On each event, the wrapper takes the pushTry index as top, pushes the struct and
                // calls the Lua function with one argument through pcall(1, top). It then restores
                // the stack top to top - 1, so neither the results nor the pushTry entry stay on
                // state.L.
                int top = pushTry(state.L);
                pushValue(state.L, v0);
                v.pcall(1, top);
                LuaDLL.lua_settop(state.L, top - 1);
            };
            // Caching happens only after the first conversion, so later calls with the same Lua
            // function skip building a closure.
            v.d = ua;
            return true;
        }
    }
}
