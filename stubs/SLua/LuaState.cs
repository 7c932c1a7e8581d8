// Stand-in for the SLua runtime (not SLua itself): a Lua 5.4 state on KeraLua that the host makes and the bindings register into.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using LuaInterface;

namespace SLua
{
	public class LuaState
	{
		// Runs once in each state: the Lua side of the bindings' calling convention and of their types.
		const string Boot = @"
local gc, eq = ...
local classes = {}
local function check(ok, ...)
	if ok then return ... end
	error((...), 2)
end
local function wrap(f)
	return function(...) return check(f(...)) end
end
local function wrapall(t)
	for k, v in pairs(t) do
		if type(v) == 'table' then t[k] = {v[1] and wrap(v[1]), v[2] and wrap(v[2])} else t[k] = wrap(v) end
	end
	return t
end
local function find(key, k)
	local c = classes[key]
	while c do
		local m = c.members[k]
		if m ~= nil then return m end
		c = classes[c.base]
	end
end
local function get(o, k, p)
	if not p[1] then error(k .. ' can not be read', 2) end
	return p[1](o)
end
local function set(o, k, p, v)
	if not p[2] then error(k .. ' can not be set', 2) end
	p[2](o, v)
end
local metas = setmetatable({}, {__index = function(t, key)
	local m = {__gc = gc, __eq = eq, __name = key, __slua = true}
	function m.__index(o, k)
		local p = find(key, k)
		if type(p) == 'table' then return get(o, k, p) end
		return p
	end
	function m.__newindex(o, k, v)
		local p = find(key, k)
		if type(p) ~= 'table' then error(k .. ' can not be set', 2) end
		return set(o, k, p, v)
	end
	t[key] = m
	return m
end})
local function deftype(T, members, statics, key, base, ctor)
	classes[key] = {members = wrapall(members), base = base}
	local props = {}
	for k, v in pairs(wrapall(statics)) do
		if type(v) == 'table' then props[k] = v else rawset(T, k, v) end
	end
	ctor = ctor and wrap(ctor)
	setmetatable(T, {
		__index = function(t, k)
			if props[k] then return get(t, k, props[k]) end
		end,
		__newindex = function(t, k, v)
			if props[k] then return set(t, k, props[k], v) end
			rawset(t, k, v)
		end,
		__call = function(t, ...)
			if not ctor then error(key .. ' can not be made from Lua', 2) end
			return ctor(t, ...)
		end})
end
return deftype, metas
";

		static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
		static readonly KeraLua.LuaFunction gcFunction = collect, eqFunction = same, tryFunction = logError;

		internal readonly Lua lua;
		internal readonly int deftypeRef, metasRef, functionsRef;
		internal readonly HashSet<string> types = new HashSet<string>();
		readonly Dictionary<int, object> objects = new Dictionary<int, object>();
		readonly Dictionary<int, LuaDelegate> delegates = new Dictionary<int, LuaDelegate>();
		readonly List<Delegate> alive = new List<Delegate>();
		int nextId;

		public IntPtr L { get { return lua.Handle; } }

		/// <summary>
		/// Unlike SLua's LuaState, which can be disposed to close its Lua state, this stub has no
		/// Dispose, so the state and its entry in states are never released.
		/// </summary>
		public LuaState()
		{
			lua = new Lua();
			lua.Encoding = Encoding.UTF8;
			states[L] = this;
			lua.LoadString(Boot, "slua");
			lua.PushCFunction(gcFunction);
			lua.PushCFunction(eqFunction);
			lua.Call(2, 2);
			metasRef = lua.Ref(LuaRegistry.Index);
			deftypeRef = lua.Ref(LuaRegistry.Index);
			lua.NewTable();
			functionsRef = lua.Ref(LuaRegistry.Index);
		}

		public static LuaState get(IntPtr l)
		{
			LuaState state;
			if (states.TryGetValue(l, out state))
			{
				return state;
			}
			return states[Lua.FromIntPtr(l).MainThread.Handle];
		}

		public object doString(string chunk)
		{
			return run(lua.LoadString(chunk, "chunk"));
		}

		public object doFile(string fn)
		{
			return run(lua.LoadFile(fn));
		}

		// Runs the loaded chunk; a Lua error comes back as an exception carrying its message and traceback.
		object run(LuaStatus loaded)
		{
			if (loaded == LuaStatus.OK)
			{
				lua.GetGlobal("debug");
				lua.GetField(-1, "traceback");
				lua.Remove(-2);
				lua.Insert(-2);
				int handler = lua.GetTop() - 1;
				loaded = lua.PCall(0, 1, handler);
				if (loaded == LuaStatus.OK)
				{
					object result = toObject(lua, -1);
					lua.SetTop(handler - 1);
					return result;
				}
				lua.Remove(handler);
			}
			string message = lua.ToString(-1);
			lua.Pop(1);
			throw new Exception(message);
		}

		internal void pushFunction(Lua lua, LuaCSFunction f)
		{
			KeraLua.LuaFunction native = new KeraLua.LuaFunction(f);
			alive.Add(native);
			lua.PushCFunction(native);
		}

		internal void pushObject(Lua lua, object o)
		{
			int id = ++nextId;
			objects[id] = o;
			Marshal.WriteInt32(lua.NewUserData(sizeof(int)), id);
			lua.RawGetInteger(LuaRegistry.Index, metasRef);
			lua.GetField(-1, typeKey(o.GetType()));
			lua.SetMetaTable(-3);
			lua.Pop(1);
		}

		// The most derived registered type of t; a constructed UnityEvent finds its SLua.LuaUnityEvent_... class.
		string typeKey(Type t)
		{
			for (Type b = t; b != null; b = b.BaseType)
			{
				if (types.Contains(b.FullName))
				{
					return b.FullName;
				}
				if (b.IsGenericType && b.Name.StartsWith("UnityEvent`"))
				{
					List<string> names = new List<string>();
					foreach (Type a in b.GetGenericArguments())
					{
						names.Add(a == typeof(int) ? "int" : a == typeof(string) ? "string" : a.FullName.Replace('.', '_').Replace('+', '_'));
					}
					string key = "SLua.LuaUnityEvent_" + string.Join("_", names);
					if (types.Contains(key))
					{
						return key;
					}
				}
			}
			return t.FullName;
		}

		int objectId(Lua lua, int p)
		{
			if (lua.Type(p) != LuaType.UserData || !lua.GetMetaTable(p))
			{
				return 0;
			}
			bool ours = lua.GetField(-1, "__slua") == LuaType.Boolean;
			lua.Pop(2);
			return ours ? Marshal.ReadInt32(lua.ToUserData(p)) : 0;
		}

		internal bool isObject(Lua lua, int p)
		{
			return objectId(lua, p) != 0;
		}

		internal void setObject(Lua lua, int p, object o)
		{
			objects[objectId(lua, p)] = o;
		}

		internal object toObject(Lua lua, int p)
		{
			switch (lua.Type(p))
			{
				case LuaType.None:
				case LuaType.Nil:
					return null;
				case LuaType.Boolean:
					return lua.ToBoolean(p);
				case LuaType.Number:
					return lua.IsInteger(p) ? (object)lua.ToInteger(p) : lua.ToNumber(p);
				case LuaType.String:
					return lua.ToString(p, false);
				case LuaType.Function:
					return function(lua, p);
			}
			int id = objectId(lua, p);
			if (id == 0)
			{
				throw new ArgumentException(string.Format("argument {0}: a Lua {1} has no C# value", p, lua.TypeName(p)));
			}
			return objects[id];
		}

		// The same Lua function always gives the same LuaDelegate.
		internal LuaDelegate function(Lua lua, int p)
		{
			p = lua.AbsIndex(p);
			lua.RawGetInteger(LuaRegistry.Index, functionsRef);
			lua.PushCopy(p);
			lua.RawGet(-2);
			int reference = (int)lua.ToInteger(-1);
			lua.Pop(1);
			if (reference == 0)
			{
				lua.PushCopy(p);
				reference = lua.Ref(LuaRegistry.Index);
				lua.PushCopy(p);
				lua.PushInteger(reference);
				lua.RawSet(-3);
				delegates[reference] = new LuaDelegate(this, reference);
			}
			lua.Pop(1);
			return delegates[reference];
		}

		internal static int pushTry(IntPtr l)
		{
			Lua lua = Lua.FromIntPtr(l);
			lua.PushCFunction(tryFunction);
			return lua.GetTop();
		}

		static int collect(IntPtr l)
		{
			LuaState state = get(l);
			state.objects.Remove(state.objectId(Lua.FromIntPtr(l), 1));
			return 0;
		}

		static int same(IntPtr l)
		{
			Lua lua = Lua.FromIntPtr(l);
			LuaState state = get(l);
			lua.PushBoolean(Equals(state.toObject(lua, 1), state.toObject(lua, 2)));
			return 1;
		}

		// The error handler of pushTry: logs the error and its traceback through the engine's log.
		static int logError(IntPtr l)
		{
			Lua lua = Lua.FromIntPtr(l);
			lua.Traceback(lua, lua.ToString(1, false) ?? "(error object is a " + lua.TypeName(1) + ")", 1);
			try
			{
				UnityEngine.Debug.LogError(lua.ToString(-1, false));
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
			return 1;
		}
	}

	public class LuaFunction
	{
		protected readonly LuaState state;
		readonly int reference;

		internal LuaFunction(LuaState state, int reference)
		{
			this.state = state;
			this.reference = reference;
		}

		// Calls the function with the values on top of the stack; errors go to errfunc.
		public bool pcall(int nArgs, int errfunc)
		{
			state.lua.RawGetInteger(LuaRegistry.Index, reference);
			state.lua.Insert(-nArgs - 1);
			return state.lua.PCall(nArgs, 1, errfunc) == LuaStatus.OK;
		}

		public object call(params object[] args)
		{
			int top = LuaObject.pushTry(state.L);
			foreach (object a in args)
			{
				LuaObject.pushValue(state.L, a);
			}
			object result = pcall(args.Length, top) ? state.toObject(state.lua, -1) : null;
			state.lua.SetTop(top - 1);
			return result;
		}
	}

	public class LuaDelegate : LuaFunction
	{
		public Delegate d;

		internal LuaDelegate(LuaState state, int reference) : base(state, reference)
		{
		}
	}
}
