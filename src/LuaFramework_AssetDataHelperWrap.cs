/*
 * Exposes LuaFramework.AssetDataHelper to Lua via tolua. Register builds a Lua class whose
 * constructor, tostring hook and four methods each map to a static callback here. Each callback
 * checks the Lua argument count and types, calls the matching C# member, pushes any result and
 * returns the number of values left on the Lua stack. Any exception is handed to toluaL_exception
 * instead of escaping the native callback.
 */
using System;
using LuaInterface;

public class LuaFramework_AssetDataHelperWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction call until EndClass attaches to this class, so all registrations must
		// sit between the two calls.
		L.BeginClass(typeof(LuaFramework.AssetDataHelper), typeof(System.Object));
		L.RegFunction("getInstance", getInstance);
		L.RegFunction("GetParent", GetParent);
		L.RegFunction("CreateView", CreateView);
		L.RegFunction("LoadItem", LoadItem);
		L.RegFunction("New", _CreateLuaFramework_AssetDataHelper);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_AssetDataHelper(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts only zero arguments; for example New(5) has count 1 and reaches the
			// throw below.
			if (count == 0)
			{
				LuaFramework.AssetDataHelper obj = new LuaFramework.AssetDataHelper();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.AssetDataHelper.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getInstance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaFramework.AssetDataHelper result = LuaFramework.AssetDataHelper.getInstance();
			ToLua.PushObject(L, result);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetParent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Stack slot 1 is the instance, so Lua calls this with colon syntax such as
			// helper:GetParent(name), which gives the count of 2.
			LuaFramework.AssetDataHelper obj = (LuaFramework.AssetDataHelper)ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetDataHelper));
			System.String arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Transform o = obj.GetParent(arg0);
			// The cast picks the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.AssetDataHelper obj = (LuaFramework.AssetDataHelper)ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetDataHelper));
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			System.String arg2 = ToLua.CheckString(L, 4);
			LuaInterface.LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
			obj.CreateView(arg0, arg1, arg2, arg3);
			// Zero results are returned because CreateView pushes nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadItem(IntPtr L)
	{
		try
		{
			// The four slots are the instance, two strings and a Lua function.
			ToLua.CheckArgsCount(L, 4);
			LuaFramework.AssetDataHelper obj = (LuaFramework.AssetDataHelper)ToLua.CheckObject(L, 1, typeof(LuaFramework.AssetDataHelper));
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.LoadItem(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
