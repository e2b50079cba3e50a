/*
 * Exposes the static compression and decompression entry points of LuaFramework.CompressHelper,
 * plus a parameterless constructor, to Lua through the LuaInterface binding layer. Register must
 * run against a LuaState to build the class table before Lua code can call any of these functions.
 * Each callback reads its arguments from the Lua stack by position, forwards them to
 * CompressHelper, and returns how many results it pushed. Exceptions thrown on the C# side are
 * caught and turned into Lua errors through toluaL_exception.
 */
using System;

public class LuaFramework_CompressHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The class is registered with System.Object as its base, so it has no framework parent;
		// EndClass must follow the RegFunction calls to close the class table.
		L.BeginClass(typeof(LuaFramework.CompressHelper), typeof(System.Object));
		L.RegFunction("Compress", Compress);
		L.RegFunction("DeCompressFromByte", DeCompressFromByte);
		L.RegFunction("DeCompressFromFile", DeCompressFromFile);
		L.RegFunction("DeCompress", DeCompress);
		L.RegFunction("New", _CreateLuaFramework_CompressHelper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaFramework_CompressHelper(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; New(x) with any argument raises a Lua
			// error instead of ignoring the extra values.
			if (count == 0)
			{
				LuaFramework.CompressHelper obj = new LuaFramework.CompressHelper();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.CompressHelper.New");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Compress(IntPtr L)
	{
		try
		{
			// Exactly four arguments are required. All four callbacks in this class call static
			// methods, so no object sits in slot 1. The fourth argument is read as a 64-bit
			// integer.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String[] arg1 = LuaInterface.ToLua.CheckStringArray(L, 2);
			System.String arg2 = LuaInterface.ToLua.CheckString(L, 3);
			System.Int64 arg3 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
			LuaFramework.CompressHelper.Compress(arg0, arg1, arg2, arg3);
			// Nothing is pushed, so Lua sees no return value.
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeCompressFromByte(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			LuaFramework.CompressHelper.DeCompressFromByte(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeCompressFromFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.CompressHelper.DeCompressFromFile(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeCompress(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The second argument must be a MemoryStream userdata that was already pushed to Lua,
			// whereas DeCompressFromByte reads a byte buffer instead.
			System.IO.MemoryStream arg1 = (System.IO.MemoryStream)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.IO.MemoryStream));
			LuaFramework.CompressHelper.DeCompress(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
