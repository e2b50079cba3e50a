/*
 * Gives Lua the Image type enum in the same way: four read-only named values plus IntToEnum are
 * registered between BeginEnum and EndEnum. Each one is backed by a callback that pushes one
 * value.
 */
using System;
using LuaInterface;


public class UnityEngine_UI_Image_TypeWrap
{
	private static LuaCSFunction _getSimple = new LuaCSFunction(get_Simple);
	private static LuaCSFunction _getSliced = new LuaCSFunction(get_Sliced);
	private static LuaCSFunction _getTiled = new LuaCSFunction(get_Tiled);
	private static LuaCSFunction _getFilled = new LuaCSFunction(get_Filled);
	private static LuaCSFunction _IntToEnumFunc = new LuaCSFunction(IntToEnum);

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.Type));
		
		L.RegVar("Simple", _getSimple, null);
		L.RegVar("Sliced", _getSliced, null);
		L.RegVar("Tiled", _getTiled, null);
		L.RegVar("Filled", _getFilled, null);
		L.RegFunction("IntToEnum", _IntToEnumFunc);
		L.EndEnum();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// builds require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Simple(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.Type.Simple);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sliced(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.Type.Sliced);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tiled(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.Type.Tiled);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Filled(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.Type.Filled);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// A missing or non-numeric argument reads as 0, so the result is the enum value whose
		// underlying number is 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.Image.Type o = (UnityEngine.UI.Image.Type)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
