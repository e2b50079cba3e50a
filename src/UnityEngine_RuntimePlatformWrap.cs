/*
 * Exposes the UnityEngine.RuntimePlatform enum to Lua through the ToLua binding layer. Register
 * opens an enum table, binds each member name to a getter, adds an IntToEnum conversion function,
 * and then closes the table. Each getter is a Lua-callable function that pushes one fixed enum
 * value onto the Lua stack and reports one result. Register must run against a LuaState before Lua
 * scripts can read these names. No state is kept between calls.
 */
using System;
using LuaInterface;

public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum must come before the RegVar and RegFunction calls, and EndEnum after them,
		// because the registrations in between go into the table for this enum type.
		L.BeginEnum(typeof(UnityEngine.RuntimePlatform));
        // Each name is registered with a getter and a null setter, so Lua code can read the value
        // but has no setter to assign through.
        L.RegVar("OSXEditor", get_OSXEditor, null);
        L.RegVar("OSXPlayer", get_OSXPlayer, null);
        L.RegVar("WindowsPlayer", get_WindowsPlayer, null);
        L.RegVar("OSXDashboardPlayer", get_OSXDashboardPlayer, null);
        L.RegVar("WindowsEditor", get_WindowsEditor, null);
        L.RegVar("IPhonePlayer", get_IPhonePlayer, null);
        L.RegVar("Android", get_Android, null);
        L.RegVar("LinuxPlayer", get_LinuxPlayer, null);
        L.RegVar("LinuxEditor", get_LinuxEditor, null);
        L.RegVar("WebGLPlayer", get_WebGLPlayer, null);
        L.RegVar("WSAPlayerX86", get_WSAPlayerX86, null);
        L.RegVar("WSAPlayerX64", get_WSAPlayerX64, null);
        L.RegVar("WSAPlayerARM", get_WSAPlayerARM, null);
        L.RegVar("TizenPlayer", get_TizenPlayer, null);
        L.RegVar("PSP2", get_PSP2, null);
        L.RegVar("PS4", get_PS4, null);
        L.RegVar("PSM", get_PSM, null);
        L.RegVar("XboxOne", get_XboxOne, null);
        L.RegVar("SamsungTVPlayer", get_SamsungTVPlayer, null);
        L.RegVar("WiiU", get_WiiU, null);
        L.RegVar("tvOS", get_tvOS, null);
        L.RegVar("Switch", get_Switch, null);
        // IntToEnum is registered with the same table, so Lua can turn a plain number back into a
        // RuntimePlatform value alongside the named members.
        L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native Lua code invokes, which
	/// ahead-of-time compiled platforms require for such entry points.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXEditor(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXEditor);
		// The return value tells Lua how many values were pushed, here the single enum value.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXPlayer(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsPlayer(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OSXDashboardPlayer(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.OSXDashboardPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsEditor(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IPhonePlayer(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.IPhonePlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Android(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.Android);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinuxPlayer(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinuxEditor(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WebGLPlayer(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WebGLPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WSAPlayerX86(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerX86);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WSAPlayerX64(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerX64);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WSAPlayerARM(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerARM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TizenPlayer(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.TizenPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PSP2(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.PSP2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PS4(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.PS4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PSM(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.PSM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_XboxOne(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.XboxOne);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SamsungTVPlayer(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.SamsungTVPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WiiU(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.WiiU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tvOS(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.tvOS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Switch(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RuntimePlatform.Switch);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the int cast truncates toward zero, so
		// 11.9 becomes 11. Under the standard Lua API, a missing or non-numeric argument reads as
		// 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does no range check, so an integer that matches no named member still
		// becomes a RuntimePlatform holding that number.
		UnityEngine.RuntimePlatform o = (UnityEngine.RuntimePlatform)arg0;
		ToLua.Push(L, o);
		// One value, the converted enum, is left on the stack as the result.
		return 1;
	}
}
