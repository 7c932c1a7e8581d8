/*
 * Binds UnityEvent<ReorderableListEventStruct> to Lua with AddListener, RemoveListener and Invoke.
 * The private checkType turns a Lua function into a UnityAction and caches it in the LuaDelegate's
 * d field. Because of that cache, the same Lua function always yields the same delegate, so
 * RemoveListener can detach what AddListener attached. Invoke converts a struct from Lua and fires
 * the event. reg must run to make these functions reachable under the class's full name.
 */
namespace SLua
{
    using LuaInterface;
    using System;
    using UnityEngine.Events;
    using static UnityEngine.UI.Extensions.ReorderableList;

    public class LuaUnityEvent_UnityEngine_UI_Extensions_ReorderableList_ReorderableListEventStruct : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int AddListener(IntPtr l)
        {
            try
            {
                UnityEvent<ReorderableListEventStruct> selfObj = checkSelf<UnityEvent<ReorderableListEventStruct>>(l);
                UnityAction<ReorderableListEventStruct> v;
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
                UnityEvent<ReorderableListEventStruct> selfObj = checkSelf<UnityEvent<ReorderableListEventStruct>>(l);
                ReorderableListEventStruct arg;
                // The struct argument at index 2 goes through the generic checkType, while the
                // listener argument in AddListener and RemoveListener uses the private overload
                // below.
                checkType<ReorderableListEventStruct>(l, 2, out arg);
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
            // The table is keyed by this binding class's full name, and typeof(UnityEventBase) is
            // passed as the parent type. No constructor is given, so Lua only handles events
            // created on the C# side.
            getTypeTable(l, typeof(LuaUnityEvent_UnityEngine_UI_Extensions_ReorderableList_ReorderableListEventStruct).FullName);
            addMember(l, new LuaCSFunction(LuaUnityEvent_UnityEngine_UI_Extensions_ReorderableList_ReorderableListEventStruct.AddListener));
            addMember(l, new LuaCSFunction(LuaUnityEvent_UnityEngine_UI_Extensions_ReorderableList_ReorderableListEventStruct.RemoveListener));
            addMember(l, new LuaCSFunction(LuaUnityEvent_UnityEngine_UI_Extensions_ReorderableList_ReorderableListEventStruct.Invoke));
            createTypeMetatable(l, null, typeof(LuaUnityEvent_UnityEngine_UI_Extensions_ReorderableList_ReorderableListEventStruct), typeof(UnityEventBase));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int RemoveListener(IntPtr l)
        {
            try
            {
                UnityEvent<ReorderableListEventStruct> selfObj = checkSelf<UnityEvent<ReorderableListEventStruct>>(l);
                UnityAction<ReorderableListEventStruct> v;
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

        private static bool checkType(IntPtr l, int p, out UnityAction<ReorderableListEventStruct> ua)
        {
            // Raises a Lua error when index p is not a function, before any conversion is tried.
            LuaDLL.luaL_checktype(l, p, LuaTypes.LUA_TFUNCTION);
            LuaDelegate v;
            LuaObject.checkType(l, p, out v);
            // A cached delegate is returned as is. Without this, each call would build a new
            // closure, and RemoveListener would never match the listener added earlier.
            if (v.d != null)
            {
                ua = (UnityAction<ReorderableListEventStruct>) v.d;
                return true;
            }
            LuaState state = LuaState.get(l);
            ua = delegate (ReorderableListEventStruct v0) {
                // When the event fires, the closure reads state.L, pushes the pushTry entry and
                // records its index. It then pushes the struct as the single argument and runs the
                // Lua function with pcall(1, top). Finally it sets the stack top to top - 1,
                // dropping the results and the pushTry entry.
                int top = pushTry(state.L);
                pushValue(state.L, v0);
                v.pcall(1, top);
                LuaDLL.lua_settop(state.L, top - 1);
            };
            // Storing the closure makes later conversions of the same Lua function take the early
            // return above.
            v.d = ua;
            return true;
        }
    }
}
