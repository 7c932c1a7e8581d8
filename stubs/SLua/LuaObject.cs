// Stand-in for the SLua runtime (not SLua itself): LuaObject, the bindings' base class, over KeraLua's Lua 5.4.
// A bound function pushes true then its results, or false and a message; the Lua side (LuaState.Boot) turns that into plain results or a Lua error.
using System;
using System.Linq.Expressions;
using KeraLua;
using LuaInterface;

namespace SLua
{
	public class CustomLuaClassAttribute : Attribute
	{
	}

	public class LuaBinderAttribute : Attribute
	{
		public LuaBinderAttribute(int order)
		{
		}
	}

	public class LuaObject
	{
		// Lets the bindings that import only SLua reach LuaDLL.
		public class LuaDLL : LuaInterface.LuaDLL
		{
		}

		// Pushes the type table T (a dotted name is reached through nested global tables), then its member and static tables.
		public static void getTypeTable(IntPtr l, string name)
		{
			Lua lua = Lua.FromIntPtr(l);
			pushGlobal(lua, name);
			lua.NewTable();
			lua.NewTable();
		}

		public static void getEnumTable(IntPtr l, string name)
		{
			pushGlobal(Lua.FromIntPtr(l), name);
		}

		static void pushGlobal(Lua lua, string name)
		{
			lua.PushGlobalTable();
			foreach (string part in name.Split('.'))
			{
				lua.PushString(part);
				if (lua.RawGet(-2) == LuaType.Nil)
				{
					lua.Pop(1);
					lua.NewTable();
					lua.PushString(part);
					lua.PushCopy(-2);
					lua.RawSet(-4);
				}
				lua.Remove(-2);
			}
		}

		// A method named by f: Name_s is static (T.Name(...)), any other is an instance method (obj:Name(...)).
		public static void addMember(IntPtr l, LuaCSFunction f)
		{
			Lua lua = Lua.FromIntPtr(l);
			string name = f.Method.Name;
			bool isStatic = name.EndsWith("_s");
			LuaState.get(l).pushFunction(lua, f);
			lua.SetField(isStatic ? -2 : -3, isStatic ? name.Substring(0, name.Length - 2) : name);
		}

		public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
		{
			Lua lua = Lua.FromIntPtr(l);
			LuaState state = LuaState.get(l);
			lua.NewTable();
			if (get != null)
			{
				state.pushFunction(lua, get);
				lua.RawSetInteger(-2, 1);
			}
			if (set != null)
			{
				state.pushFunction(lua, set);
				lua.RawSetInteger(-2, 2);
			}
			lua.SetField(instance ? -3 : -2, name);
		}

		public static void addMember(IntPtr l, int v, string name)
		{
			Lua lua = Lua.FromIntPtr(l);
			lua.PushInteger(v);
			lua.SetField(-2, name);
		}

		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
		{
			createTypeMetatable(l, con, self, null);
		}

		// Ends the type that getTypeTable began: objects of self get its members, then those of parent when that is registered.
		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
		{
			Lua lua = Lua.FromIntPtr(l);
			LuaState state = LuaState.get(l);
			lua.RawGetInteger(LuaRegistry.Index, state.deftypeRef);
			lua.Insert(-4);
			lua.PushString(self.FullName);
			if (parent == null)
			{
				lua.PushNil();
			}
			else
			{
				lua.PushString(parent.FullName);
			}
			if (con == null)
			{
				lua.PushNil();
			}
			else
			{
				state.pushFunction(lua, con);
			}
			lua.Call(6, 0);
			state.types.Add(self.FullName);
		}

		public static void pushValue(IntPtr l, bool b)
		{
			Lua.FromIntPtr(l).PushBoolean(b);
		}

		public static void pushValue(IntPtr l, int i)
		{
			Lua.FromIntPtr(l).PushInteger(i);
		}

		public static void pushValue(IntPtr l, string s)
		{
			pushValue(l, (object)s);
		}

		public static void pushValue(IntPtr l, byte[] b)
		{
			pushValue(l, (object)b);
		}

		public static void pushValue(IntPtr l, object o)
		{
			Lua lua = Lua.FromIntPtr(l);
			switch (o)
			{
				case null:
					lua.PushNil();
					break;
				case bool b:
					lua.PushBoolean(b);
					break;
				case string s:
					lua.PushString(s);
					break;
				case byte[] a:
					lua.PushBuffer(a);
					break;
				case double d:
					lua.PushNumber(d);
					break;
				case float f:
					lua.PushNumber(f);
					break;
				case IConvertible c when o.GetType().IsPrimitive:
					lua.PushInteger(c.ToInt64(null));
					break;
				default:
					LuaState.get(l).pushObject(lua, o);
					break;
			}
		}

		public static int error(IntPtr l, Exception e)
		{
			return error(l, e.Message);
		}

		public static int error(IntPtr l, string err)
		{
			pushValue(l, false);
			pushValue(l, err);
			return 2;
		}

		static Exception expected(Lua lua, int p, string kind)
		{
			return new ArgumentException(string.Format("argument {0}: {1} expected, got {2}", p, kind, lua.TypeName(p)));
		}

		public static bool checkType(IntPtr l, int p, out string v)
		{
			Lua lua = Lua.FromIntPtr(l);
			if (lua.Type(p) != LuaType.String && !lua.IsNil(p))
			{
				throw expected(lua, p, "string");
			}
			v = lua.ToString(p, false);
			return true;
		}

		public static bool checkType(IntPtr l, int p, out int v)
		{
			Lua lua = Lua.FromIntPtr(l);
			double d = lua.ToNumber(p);
			if (lua.Type(p) != LuaType.Number || d != Math.Floor(d))
			{
				throw expected(lua, p, "integer");
			}
			v = (int)d;
			return true;
		}

		public static bool checkType(IntPtr l, int p, out bool v)
		{
			Lua lua = Lua.FromIntPtr(l);
			if (lua.Type(p) != LuaType.Boolean)
			{
				throw expected(lua, p, "boolean");
			}
			v = lua.ToBoolean(p);
			return true;
		}

		public static bool checkType(IntPtr l, int p, out LuaDelegate v)
		{
			Lua lua = Lua.FromIntPtr(l);
			if (lua.Type(p) != LuaType.Function)
			{
				throw expected(lua, p, "function");
			}
			v = LuaState.get(l).function(lua, p);
			return true;
		}

		// nil gives null; a userdata its object; a string, number or boolean its C# value.
		public static bool checkType<T>(IntPtr l, int p, out T v)
		{
			object o = LuaState.get(l).toObject(Lua.FromIntPtr(l), p);
			v = o == null ? default(T) : (T)o;
			return true;
		}

		public static bool checkArray(IntPtr l, int p, out byte[] v)
		{
			Lua lua = Lua.FromIntPtr(l);
			if (lua.Type(p) != LuaType.String)
			{
				throw expected(lua, p, "string");
			}
			v = lua.ToBuffer(p, false);
			return true;
		}

		// A copy of the struct held at p; setBack stores a changed copy again.
		public static bool checkValueType<T>(IntPtr l, int p, out T v) where T : struct
		{
			Lua lua = Lua.FromIntPtr(l);
			if (!LuaState.get(l).isObject(lua, p))
			{
				throw expected(lua, p, typeof(T).Name);
			}
			v = (T)LuaState.get(l).toObject(lua, p);
			return true;
		}

		public static void setBack(IntPtr l, object o)
		{
			LuaState.get(l).setObject(Lua.FromIntPtr(l), 1, o);
		}

		public static object checkSelf(IntPtr l)
		{
			Lua lua = Lua.FromIntPtr(l);
			if (!LuaState.get(l).isObject(lua, 1))
			{
				throw expected(lua, 1, "object");
			}
			return LuaState.get(l).toObject(lua, 1);
		}

		public static T checkSelf<T>(IntPtr l)
		{
			return (T)checkSelf(l);
		}

		public static int pushTry(IntPtr l)
		{
			return LuaState.pushTry(l);
		}
	}

	public class LuaDelegation : LuaObject
	{
		// A Lua function gives a delegate that calls it (op 0, set); {"+=", f} gives op 1 (add), {"-=", f} op 2 (remove).
		public static int checkDelegate<T>(IntPtr l, int p, out T ua) where T : Delegate
		{
			Lua lua = Lua.FromIntPtr(l);
			if (lua.Type(p) == LuaType.Table)
			{
				lua.RawGetInteger(p, 1);
				string op = lua.ToString(-1, false);
				lua.RawGetInteger(p, 2);
				try
				{
					checkDelegate(l, lua.GetTop(), out ua);
				}
				finally
				{
					lua.Pop(2);
				}
				if (op == "+=")
				{
					return 1;
				}
				if (op == "-=")
				{
					return 2;
				}
				throw new ArgumentException("a delegate table is {\"+=\", f} or {\"-=\", f}");
			}
			if (lua.IsNil(p))
			{
				ua = null;
				return 0;
			}
			LuaDelegate ld;
			checkType(l, p, out ld);
			ua = ld.d as T;
			if (ua == null)
			{
				ParameterExpression[] ps = Array.ConvertAll(typeof(T).GetMethod("Invoke").GetParameters(), a => Expression.Parameter(a.ParameterType, a.Name));
				Expression args = Expression.NewArrayInit(typeof(object), Array.ConvertAll(ps, a => (Expression)Expression.Convert(a, typeof(object))));
				ua = Expression.Lambda<T>(Expression.Call(Expression.Constant(ld), typeof(LuaFunction).GetMethod("call"), args), ps).Compile();
				ld.d = ua;
			}
			return 0;
		}
	}
}
