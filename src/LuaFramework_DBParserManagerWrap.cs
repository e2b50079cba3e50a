/*
 * Exposes LuaFramework.DBParserManager to Lua through a single OpenDb method, which pushes the
 * resulting DBParser as a userdata object, plus the == and tostring metamethods. Register declares
 * Manager as the base type.
 */
using System;

public class LuaFramework_DBParserManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.DBParserManager), typeof(Manager));
		L.RegFunction("OpenDb", OpenDb);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OpenDb(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Both overloads take two values, so only the type check separates them. The string
			// check runs first, so a second argument that passes it goes to OpenDb(string) even if
			// it would also pass the byte[] check.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.DBParserManager), typeof(string)))
			{
				LuaFramework.DBParserManager obj = (LuaFramework.DBParserManager)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				LuaFramework.DBParser o = obj.OpenDb(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.DBParserManager), typeof(byte[])))
			{
				LuaFramework.DBParserManager obj = (LuaFramework.DBParserManager)LuaInterface.ToLua.ToObject(L, 1);
				byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				LuaFramework.DBParser o = obj.OpenDb(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.DBParserManager.OpenDb");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// This is the same comparison as the other manager wrapper: casting to
			// UnityEngine.Object selects that type's == operator, and a non-Unity operand throws
			// into the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			System.Boolean o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
