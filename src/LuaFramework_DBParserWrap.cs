/*
 * Exposes LuaFramework.DBParser to Lua: a parameterless constructor, InitDBFile taking a string,
 * OpenDbFromMemory taking a byte buffer, DeleteMe, and GetConfigItem taking either a string or an
 * integer. Instance methods expect the parser in slot 1. InitDBFile and OpenDbFromMemory report
 * their result as a boolean, and GetConfigItem returns a string. A DBParser reaches Lua either
 * through New here or through DBParserManager.OpenDb. Every callback converts C# exceptions into
 * Lua errors.
 */
using System;

public class LuaFramework_DBParserWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.DBParser), typeof(System.Object));
		L.RegFunction("InitDBFile", InitDBFile);
		L.RegFunction("DeleteMe", DeleteMe);
		L.RegFunction("OpenDbFromMemory", OpenDbFromMemory);
		L.RegFunction("GetConfigItem", GetConfigItem);
		L.RegFunction("New", _CreateLuaFramework_DBParser);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaFramework_DBParser(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New accepts no arguments; passing any raises the ctor error below.
			if (count == 0)
			{
				LuaFramework.DBParser obj = new LuaFramework.DBParser();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.DBParser.New");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitDBFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.DBParser obj = (LuaFramework.DBParser)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.DBParser));
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean o = obj.InitDBFile(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteMe(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.DBParser obj = (LuaFramework.DBParser)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.DBParser));
			// DeleteMe returns nothing, so no value goes back to Lua.
			obj.DeleteMe();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OpenDbFromMemory(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.DBParser obj = (LuaFramework.DBParser)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.DBParser));
			// CheckByteBuffer reads slot 2 as a byte array before it is handed to
			// OpenDbFromMemory, whose boolean result is pushed back.
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			System.Boolean o = obj.OpenDbFromMemory(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetConfigItem(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Both overloads take self plus one value. The string check is tried before the int
			// check, so branch order decides which overload receives a value that satisfies both.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.DBParser), typeof(string)))
			{
				LuaFramework.DBParser obj = (LuaFramework.DBParser)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				System.String o = obj.GetConfigItem(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.DBParser), typeof(int)))
			{
				LuaFramework.DBParser obj = (LuaFramework.DBParser)LuaInterface.ToLua.ToObject(L, 1);
				// The Lua number is read as a double and cast to int, which truncates toward zero:
				// 3.7 becomes 3 and -2.9 becomes -2.
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				System.String o = obj.GetConfigItem(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.DBParser.GetConfigItem");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
