/*
 * Exposes UnityEngine.LogType to Lua as an enum table: Register declares five members with getters
 * and no setters, each getter pushing its enum value, plus IntToEnum for converting numbers.
 */
using System;
using LuaInterface;

public class UnityEngine_LogTypeWrap
{
	public static void Register(LuaState L)
	{
		// The RegVar and RegFunction calls attach to the table opened here, so they must stay
		// between BeginEnum and EndEnum.
		L.BeginEnum(typeof(UnityEngine.LogType));
		L.RegVar("Error", get_Error, null);
		L.RegVar("Assert", get_Assert, null);
		L.RegVar("Warning", get_Warning, null);
		L.RegVar("Log", get_Log, null);
		L.RegVar("Exception", get_Exception, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Error(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LogType.Error);
		// Returning 1 tells Lua that one result was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Assert(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LogType.Assert);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Warning(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LogType.Warning);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Log(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LogType.Log);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exception(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LogType.Exception);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number read from argument 1 is a double, and the cast truncates it toward zero, so
		// 2.7 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.LogType o = (UnityEngine.LogType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
