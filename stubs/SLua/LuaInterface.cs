// Stand-in for the SLua runtime (not SLua itself): the LuaInterface names the bindings call, over KeraLua's Lua 5.4.
using System;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr l);

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	public enum LuaTypes
	{
		LUA_TFUNCTION = 6,
	}

	public class LuaDLL
	{
		public static int lua_gettop(IntPtr l)
		{
			return Lua.FromIntPtr(l).GetTop();
		}

		public static void lua_settop(IntPtr l, int top)
		{
			Lua.FromIntPtr(l).SetTop(top);
		}

		public static void lua_pop(IntPtr l, int n)
		{
			Lua.FromIntPtr(l).Pop(n);
		}

		public static void lua_pushstring(IntPtr l, string s)
		{
			Lua.FromIntPtr(l).PushString(s);
		}

		// Throws instead of raising a Lua error, so that no Lua error jumps over C# frames.
		public static void luaL_checktype(IntPtr l, int p, LuaTypes t)
		{
			Lua lua = Lua.FromIntPtr(l);
			if ((int)lua.Type(p) != (int)t)
			{
				throw new ArgumentException(string.Format("argument {0}: {1} expected, got {2}", p, t, lua.TypeName(p)));
			}
		}
	}
}
