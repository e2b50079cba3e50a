/*
 * Lets Lua drive a LuaFramework.CookiesManager instance: initialising and disposing it, loading,
 * writing and locating cookie files, and comparing two instances. Register declares Manager as the
 * base type. Every instance method expects the manager itself in stack slot 1, so Lua calls them
 * with colon syntax. Methods with C# overloads pick one by argument count and types, while
 * single-signature methods use CheckArgsCount and the Check* readers, which raise a Lua error on a
 * mismatch. Results go back as booleans or strings, and any C# exception becomes a Lua error.
 */
using System;

public class LuaFramework_CookiesManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.CookiesManager), typeof(Manager));
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("Init", Init);
		L.RegFunction("LoadCookie", LoadCookie);
		L.RegFunction("LoadFileToLua", LoadFileToLua);
		L.RegFunction("SetCookiePath", SetCookiePath);
		L.RegFunction("GetCookiePath", GetCookiePath);
		L.RegFunction("WriteCookieAll", WriteCookieAll);
		L.RegFunction("WriteCookie", WriteCookie);
		// __eq is the Lua metamethod behind ==, routed to op_Equality; __tostring uses the shared
		// ToLua formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			// The count includes the manager itself, so obj:Dispose() with nothing else is the
			// only accepted form.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.CookiesManager));
			obj.Dispose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.CookiesManager));
			// Init's boolean result is pushed as one Lua boolean, hence the return of 1.
			System.Boolean o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadCookie(IntPtr L)
	{
		try
		{
			// The number of stack values, self included, selects the overload. CheckTypes confirms
			// the types before the unchecked ToObject and ToString reads below. For example,
			// obj:LoadCookie("a") gives count 2 and takes the first branch, while
			// obj:LoadCookie("a", "b") gives 3 and takes the second.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.CookiesManager), typeof(string)))
			{
				LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				System.Boolean o = obj.LoadCookie(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.CookiesManager), typeof(string), typeof(string)))
			{
				LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 3);
				System.Boolean o = obj.LoadCookie(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other count or type mix, such as a number in place of a string, ends here as
				// a Lua error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.CookiesManager.LoadCookie");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadFileToLua(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// This uses the same count-based dispatch as LoadCookie. One string after self picks
			// LoadFileToLua(string), and two pick LoadFileToLua(string, string).
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.CookiesManager), typeof(string)))
			{
				LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				System.Boolean o = obj.LoadFileToLua(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.CookiesManager), typeof(string), typeof(string)))
			{
				LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 3);
				System.Boolean o = obj.LoadFileToLua(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.CookiesManager.LoadFileToLua");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetCookiePath(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.CookiesManager));
			// CheckString validates slot 2 before the path is handed to the manager.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetCookiePath(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetCookiePath(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.CookiesManager));
			System.String o = obj.GetCookiePath();
			// The path comes back to Lua as one string result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WriteCookieAll(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With only the manager on the stack, the parameterless WriteCookieAll runs; with one
			// extra string, the overload taking that string runs. Neither overload pushes a
			// result, so both branches return 0.
			if (count == 1 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.CookiesManager)))
			{
				LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.ToObject(L, 1);
				obj.WriteCookieAll();
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.CookiesManager), typeof(string)))
			{
				LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.WriteCookieAll(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.CookiesManager.WriteCookieAll");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WriteCookie(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Three stack values (self plus two strings) select WriteCookie(string, string), and
			// four select the three-string overload. Both branches push the boolean result.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.CookiesManager), typeof(string), typeof(string)))
			{
				LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 3);
				System.Boolean o = obj.WriteCookie(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.CookiesManager), typeof(string), typeof(string), typeof(string)))
			{
				LuaFramework.CookiesManager obj = (LuaFramework.CookiesManager)LuaInterface.ToLua.ToObject(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				System.String arg1 = LuaInterface.ToLua.ToString(L, 3);
				System.String arg2 = LuaInterface.ToLua.ToString(L, 4);
				System.Boolean o = obj.WriteCookie(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.CookiesManager.WriteCookie");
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
			// Both operands are cast to UnityEngine.Object, so the == below uses that type's
			// overloaded operator, chosen at compile time, rather than plain reference comparison.
			// An operand that is not a UnityEngine.Object makes the cast throw, and the catch
			// turns that into a Lua error.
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
