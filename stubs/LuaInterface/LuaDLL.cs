// Replacement of the ToLua runtime (not ToLua itself): the Lua C calls that the wraps make, over KeraLua's Lua 5.4.
// No function here raises a Lua error from C#: errors go back as a marker and a message that the Lua side raises.
using System;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public class LuaException : Exception
	{
		public LuaException(string message) : base(message) { }
	}

	public enum LuaTypes
	{
		LUA_TNONE = -1,
		LUA_TNIL = 0,
		LUA_TBOOLEAN = 1,
		LUA_TLIGHTUSERDATA = 2,
		LUA_TNUMBER = 3,
		LUA_TSTRING = 4,
		LUA_TTABLE = 5,
		LUA_TFUNCTION = 6,
		LUA_TUSERDATA = 7,
		LUA_TTHREAD = 8,
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

		public static void lua_pushboolean(IntPtr L, bool value) => Lua.FromIntPtr(L).PushBoolean(value);

		public static void lua_pushstring(IntPtr L, string value)
		{
			Lua l = Lua.FromIntPtr(L);
			if (value == null) l.PushNil();
			else l.PushString(value);
		}

		// A whole number goes to Lua as an integer, so scripts see 3 and not 3.0, as under Lua 5.1.
		public static void lua_pushnumber(IntPtr L, double value)
		{
			Lua l = Lua.FromIntPtr(L);
			if (value == Math.Floor(value) && Math.Abs(value) < 9e18) l.PushInteger((long)value);
			else l.PushNumber(value);
		}

		public static void lua_pushinteger(IntPtr L, long value) => Lua.FromIntPtr(L).PushInteger(value);

		public static double lua_tonumber(IntPtr L, int idx) => Lua.FromIntPtr(L).ToNumber(idx);

		public static bool lua_toboolean(IntPtr L, int idx) => Lua.FromIntPtr(L).ToBoolean(idx);

		public static LuaTypes lua_type(IntPtr L, int idx) => (LuaTypes)(int)Lua.FromIntPtr(L).Type(idx);

		public static double luaL_checknumber(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (!l.IsNumber(idx)) throw ToLua.ArgError(l, idx, "number");
			return l.ToNumber(idx);
		}

		public static bool luaL_checkboolean(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (!l.IsBoolean(idx)) throw ToLua.ArgError(l, idx, "boolean");
			return l.ToBoolean(idx);
		}

		public static long tolua_checkint64(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.IsInteger(idx)) return l.ToInteger(idx);
			return (long)luaL_checknumber(L, idx);
		}

		// The caller returns what these return: the Lua side sees the marker and raises the message.
		public static int luaL_throw(IntPtr L, string message)
		{
			Lua l = Lua.FromIntPtr(L);
			LuaState.Get(l).PushError(l, message);
			return 2;
		}

		public static int toluaL_exception(IntPtr L, Exception e, string message = null) => luaL_throw(L, message ?? e.Message);
	}
}
