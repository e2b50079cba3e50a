// Replacement of the ToLua runtime (not ToLua itself): the Lua state, its class tables and the C# objects it holds.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
	public class LuaState : IDisposable
	{
		// Every C# function is called behind a Lua closure: when it returns the marker and a message,
		// the closure raises that message in Lua, so no C# frame is ever crossed by a Lua error.
		const string Runtime = @"
local rawget, rawset, rawequal, error, tostring, setmetatable = rawget, rawset, rawequal, error, tostring, setmetatable
local M, GET, SET, BASE = {}, {}, {}, {}
local function check(a, ...)
	if rawequal(a, M) then error((...), 2) end
	return a, ...
end
local function wrap(f) return function(...) return check(f(...)) end end
local function lookup(c, o, k)
	repeat
		local v = rawget(c, k)
		if v ~= nil then return v end
		local g = rawget(c, GET)[k]
		if g then return g(o) end
		c = rawget(c, BASE)
	until c == nil
end
local function assign(c, o, k, v)
	repeat
		local s = rawget(c, SET)[k]
		if s then return s(o, v) end
		if rawget(c, GET)[k] then error(""property '"" .. tostring(k) .. ""' is read-only"", 2) end
		c = rawget(c, BASE)
	until c == nil
	error(""field or property '"" .. tostring(k) .. ""' does not exist"", 2)
end
local function class(gc, tostr)
	local c = {[GET] = {}, [SET] = {}, __gc = gc, __tostring = wrap(tostr)}
	c.__index = function(o, k) return lookup(c, o, k) end
	c.__newindex = function(o, k, v) return assign(c, o, k, v) end
	return setmetatable(c, {__index = c.__index, __newindex = c.__newindex})
end
local function setbase(c, b) rawset(c, BASE, b) end
local function regfunc(c, k, f) rawset(c, k, wrap(f)) end
local function regvar(c, k, g, s)
	rawget(c, GET)[k] = wrap(g)
	rawget(c, SET)[k] = s and wrap(s)
end
return M, setmetatable({}, {__mode = 'v'}), class, setbase, regfunc, regvar";

		static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

		// The state that the host created last: the project's classes reach Lua through it.
		public static LuaState Main { get; private set; }

		internal readonly Lua lua;
		readonly int markerRef, objectsRef, classRef, setBaseRef, regFuncRef, regVarRef, genericRef;
		readonly List<Delegate> alive = new List<Delegate>();
		readonly KeraLua.LuaFunction collect;
		readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
		readonly Dictionary<Type, Type> bases = new Dictionary<Type, Type>();
		readonly Dictionary<Type, int> metaOfType = new Dictionary<Type, int>();
		readonly HashSet<IntPtr> metatables = new HashSet<IntPtr>();
		readonly Dictionary<int, object> objects = new Dictionary<int, object>();
		readonly Dictionary<object, int> ids = new Dictionary<object, int>(new SameObject());
		int nextId = 1, current;

		public LuaState()
		{
			lua = new Lua(true);
			lua.Encoding = Encoding.UTF8;
			states[lua.Handle] = this;
			Main = this;
			collect = Collect;
			if (lua.LoadString(Runtime, "tolua") != LuaStatus.OK || lua.PCall(0, 6, 0) != LuaStatus.OK)
				throw new LuaException(lua.ToString(-1));
			regVarRef = lua.Ref(LuaRegistry.Index);
			regFuncRef = lua.Ref(LuaRegistry.Index);
			setBaseRef = lua.Ref(LuaRegistry.Index);
			classRef = lua.Ref(LuaRegistry.Index);
			objectsRef = lua.Ref(LuaRegistry.Index);
			markerRef = lua.Ref(LuaRegistry.Index);
			genericRef = NewClass();
		}

		internal static LuaState Get(Lua l) => states[l.MainThread.Handle];

		public void BeginClass(Type t, Type baseType, string name = null)
		{
			bases[t] = baseType;
			Begin(t, name);
		}

		public void EndClass()
		{
			current = 0;
			// A base that is not registered is passed over for its own base types.
			foreach (KeyValuePair<Type, Type> b in bases)
			{
				Type t = b.Value;
				while (t != null && !classes.ContainsKey(t)) t = t.BaseType;
				Invoke(setBaseRef, 0, classes[b.Key], t == null ? null : classes[t]);
			}
			metaOfType.Clear();
		}

		public void BeginEnum(Type t) => Begin(t, null);

		public void EndEnum() => EndClass();

		public void RegFunction(string name, LuaCSFunction func) => Invoke(regFuncRef, 0, current, name, func);

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set) => Invoke(regVarRef, 0, current, name, get, set);

		public void RegConstant(string name, double value)
		{
			lua.RawGetInteger(LuaRegistry.Index, current);
			lua.PushString(name);
			LuaDLL.lua_pushnumber(lua.Handle, value);
			lua.RawSet(-3);
			lua.Pop(1);
		}

		public void DoString(string chunk, string chunkName = "chunk") => Run(lua.LoadString(chunk, chunkName));

		public void DoFile(string fileName) => Run(lua.LoadFile(fileName));

		// A global of the state, read as a C# value or set from one.
		public object this[string name]
		{
			get
			{
				lua.PushGlobalTable();
				lua.PushString(name);
				lua.RawGet(-2);
				object o = ToLua.ToVarObject(lua.Handle, -1);
				lua.Pop(2);
				return o;
			}
			set
			{
				lua.PushGlobalTable();
				lua.PushString(name);
				ToLua.Push(lua.Handle, value);
				lua.RawSet(-3);
				lua.Pop(1);
			}
		}

		// A new table set as the global name.
		public LuaTable NewTable(string name)
		{
			lua.NewTable();
			LuaTable t = new LuaTable(lua, -1);
			lua.Pop(1);
			this[name] = t;
			return t;
		}

		public void Dispose()
		{
			states.Remove(lua.Handle);
			if (Main == this) Main = null;
			lua.Dispose();
		}

		void Run(LuaStatus loaded)
		{
			if (loaded != LuaStatus.OK || lua.PCall(0, 0, 0) != LuaStatus.OK)
			{
				string message = lua.ToString(-1);
				lua.Pop(1);
				throw new LuaException(message);
			}
		}

		void Begin(Type t, string name)
		{
			current = classes[t] = NewClass();
			string[] path = t.FullName.Replace('+', '.').Split('.');
			if (name != null) path[path.Length - 1] = name;
			lua.PushGlobalTable();
			for (int i = 0; i < path.Length - 1; i++)
			{
				lua.PushString(path[i]);
				if (lua.RawGet(-2) != LuaType.Table)
				{
					lua.Pop(1);
					lua.NewTable();
					lua.PushString(path[i]);
					lua.PushCopy(-2);
					lua.RawSet(-4);
				}
				lua.Remove(-2);
			}
			lua.PushString(path[path.Length - 1]);
			lua.RawGetInteger(LuaRegistry.Index, current);
			lua.RawSet(-3);
			lua.Pop(1);
		}

		int NewClass()
		{
			Invoke(classRef, 1, collect, (LuaCSFunction)ToLua.op_ToString);
			metatables.Add(lua.ToPointer(-1));
			return lua.Ref(LuaRegistry.Index);
		}

		void Invoke(int helper, int results, params object[] args)
		{
			lua.RawGetInteger(LuaRegistry.Index, helper);
			foreach (object a in args)
			{
				if (a is int r) lua.RawGetInteger(LuaRegistry.Index, r);
				else if (a is string s) lua.PushString(s);
				else if (a is LuaCSFunction f) lua.PushCFunction(Keep(f));
				else if (a is KeraLua.LuaFunction k) lua.PushCFunction(k);
				else lua.PushNil();
			}
			if (lua.PCall(args.Length, results, 0) != LuaStatus.OK) throw new LuaException(lua.ToString(-1));
		}

		// The native side holds only a pointer: the state keeps each delegate alive. An exception that
		// a function lets out becomes a Lua error instead of unwinding through native frames.
		KeraLua.LuaFunction Keep(LuaCSFunction f)
		{
			KeraLua.LuaFunction fn = L =>
			{
				try { return f(L); }
				catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
			};
			alive.Add(fn);
			return fn;
		}

		internal void PushError(Lua l, string message)
		{
			l.RawGetInteger(LuaRegistry.Index, markerRef);
			l.PushString(message ?? "");
		}

		// The same object always pushes the same userdata, whose metatable is the class table of its
		// type or of its nearest registered base type.
		internal void PushObject(Lua l, object o)
		{
			if (o == null)
			{
				l.PushNil();
				return;
			}
			l.RawGetInteger(LuaRegistry.Index, objectsRef);
			if (ids.TryGetValue(o, out int id))
			{
				if (l.RawGetInteger(-1, id) == LuaType.UserData)
				{
					l.Remove(-2);
					return;
				}
				l.Pop(1);
			}
			id = nextId++;
			Marshal.WriteInt32(l.NewUserData(sizeof(int)), id);
			l.RawGetInteger(LuaRegistry.Index, MetaOf(o.GetType()));
			l.SetMetaTable(-2);
			l.PushCopy(-1);
			l.RawSetInteger(-3, id);
			l.Remove(-2);
			objects[id] = o;
			ids[o] = id;
		}

		internal object ToObject(Lua l, int idx)
		{
			if (l.Type(idx) != LuaType.UserData || !l.GetMetaTable(idx)) return null;
			bool ours = metatables.Contains(l.ToPointer(-1));
			l.Pop(1);
			if (!ours) return null;
			objects.TryGetValue(Marshal.ReadInt32(l.ToUserData(idx)), out object o);
			return o;
		}

		int MetaOf(Type type)
		{
			if (metaOfType.TryGetValue(type, out int meta)) return meta;
			Type t = type;
			while (t != null && !classes.ContainsKey(t)) t = t.BaseType;
			return metaOfType[type] = t == null ? genericRef : classes[t];
		}

		// __gc of every userdata: the state lets go of its object.
		int Collect(IntPtr L)
		{
			try
			{
				int id = Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(1));
				if (objects.Remove(id, out object o) && ids.TryGetValue(o, out int now) && now == id) ids.Remove(o);
			}
			catch (Exception) { }
			return 0;
		}

		// Objects by reference; boxed values (enums, structs) by value, so an enum value is one userdata.
		class SameObject : IEqualityComparer<object>
		{
			public new bool Equals(object a, object b) => a is ValueType ? a.Equals(b) : ReferenceEquals(a, b);
			public int GetHashCode(object o) => o is ValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
		}
	}
}
