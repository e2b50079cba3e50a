/*
 * Exposes the Image fill method enum to Lua. Register opens an enum entry, adds five read-only
 * named values and an IntToEnum converter, then closes the entry. Each entry is backed by a native
 * callback that pushes one enum value onto the Lua stack.
 */
using System;
using LuaInterface;


public class UnityEngine_UI_Image_FillMethodWrap
{
	/// <summary>
	/// Keeping the delegates in static fields keeps them reachable for as long as native Lua code
	/// may call them.
	/// </summary>
	private static LuaCSFunction _getHorizontal = new LuaCSFunction(get_Horizontal);
	private static LuaCSFunction _getVertical = new LuaCSFunction(get_Vertical);
	private static LuaCSFunction _getRadial90 = new LuaCSFunction(get_Radial90);
	private static LuaCSFunction _getRadial180 = new LuaCSFunction(get_Radial180);
	private static LuaCSFunction _getRadial360 = new LuaCSFunction(get_Radial360);
	private static LuaCSFunction _IntToEnumFunc = new LuaCSFunction(IntToEnum);

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.FillMethod));
		
		// A null setter leaves each name read-only from Lua.
		L.RegVar("Horizontal", _getHorizontal, null);
		L.RegVar("Vertical", _getVertical, null);
		L.RegVar("Radial90", _getRadial90, null);
		L.RegVar("Radial180", _getRadial180, null);
		L.RegVar("Radial360", _getRadial360, null);
		L.RegFunction("IntToEnum", _IntToEnumFunc);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Horizontal(System.IntPtr L)
	{
		// Returning 1 tells Lua that the single pushed enum value is the result, and every getter
		// here does the same.
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Horizontal);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Vertical(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Vertical);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Radial90(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Radial90);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Radial180(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Radial180);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Radial360(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Radial360);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The first Lua argument is read as a double and truncated toward zero, so 2.7 becomes 2.
		// The enum cast that follows does not check the number against the named members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.Image.FillMethod o = (UnityEngine.UI.Image.FillMethod)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
