/*
 * Exposes MapManager to Lua through ToLua: Register declares it with Manager as its base and maps
 * each method and property name to a static callback. Each callback checks the argument count and
 * types, forwards the call to the manager, pushes any result and returns the number of values
 * pushed. Exceptions, including XML parse errors from LoadMap, reach Lua as errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class LuaFramework_MapManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.MapManager), typeof(Manager));
		L.RegFunction("CurMap", CurMap);
		L.RegFunction("MapByScene", MapByScene);
		L.RegFunction("LoadMap", LoadMap);
		L.RegFunction("LoadOtherMap", LoadOtherMap);
		L.RegFunction("ClearMap", ClearMap);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("MapLoaded", get_MapLoaded, set_MapLoaded);
		L.RegVar("currentMapId", get_currentMapId, set_currentMapId);
		L.EndClass();
	}

	/// <summary>
	/// Pushes whatever CurMap returns as a plain object; when there is no current map, CurMap has
	/// already logged an error and the result is null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CurMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.MapManager obj = (LuaFramework.MapManager)ToLua.CheckObject(L, 1, typeof(LuaFramework.MapManager));
			LuaFramework.Map map = obj.CurMap();
			ToLua.PushObject(L, map);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MapByScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.MapManager obj = (LuaFramework.MapManager)ToLua.CheckObject(L, 1, typeof(LuaFramework.MapManager));
			// The Lua number is cast to uint, which drops any fractional part: 12.9 looks up id
			// 12.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			LuaFramework.Map map = obj.MapByScene(id);
			ToLua.PushObject(L, map);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the manager, the id and the TextAsset in that order; CheckUnityObject rejects anything
	/// that is not a TextAsset before LoadMap runs, so a bad argument leaves the current map
	/// untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.MapManager obj = (LuaFramework.MapManager)ToLua.CheckObject(L, 1, typeof(LuaFramework.MapManager));
			uint mapId = (uint)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.TextAsset textAsset = (UnityEngine.TextAsset)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.TextAsset));
			obj.LoadMap(mapId, textAsset);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same argument checks as LoadMap, but the map goes into the secondary slot and
	/// MapLoaded is left unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadOtherMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.MapManager obj = (LuaFramework.MapManager)ToLua.CheckObject(L, 1, typeof(LuaFramework.MapManager));
			uint mapId = (uint)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.TextAsset textAsset = (UnityEngine.TextAsset)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.TextAsset));
			obj.LoadOtherMap(mapId, textAsset);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to ClearMap, which acts only when the id matches the current map.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.MapManager obj = (LuaFramework.MapManager)ToLua.CheckObject(L, 1, typeof(LuaFramework.MapManager));
			uint mapId = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ClearMap(mapId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Compares as UnityEngine.Object, so Unity's equality rules apply; an argument that is not a
	/// Unity object makes the cast fail and raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool equal = left == right;
			LuaDLL.lua_pushboolean(L, equal);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.MapManager obj = (LuaFramework.MapManager)o;
			bool ret = obj.MapLoaded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MapLoaded on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentMapId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.MapManager obj = (LuaFramework.MapManager)o;
			uint ret = obj.currentMapId;
			// The uint widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currentMapId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writing MapLoaded from Lua changes only the flag; no map is loaded or cleared.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MapLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.MapManager obj = (LuaFramework.MapManager)o;
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			obj.MapLoaded = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MapLoaded on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Like the other setters, takes the manager at argument 1 and the value at argument 2; the
	/// number is truncated to uint, so 3.5 stores 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentMapId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.MapManager obj = (LuaFramework.MapManager)o;
			uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.currentMapId = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currentMapId on a nil value" : e.Message);
		}
	}
}
