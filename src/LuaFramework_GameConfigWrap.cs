/*
 * Binds a configuration object to Lua. Register names the callbacks that scripts call as methods,
 * a parameterless New constructor, and a static Instance property with getter and setter. Each
 * method callback follows one shape: check the argument count, take the target object from stack
 * slot 1 and any further arguments from later slots, call the matching .NET method, push its
 * result if there is one, and return how many values were pushed. Errors from the checks or from
 * the called method become Lua errors through each callback's catch block. Nothing here enforces
 * an order between calls such as Init, Load and Finish; that is left to the Lua side.
 */
using System;
using LuaInterface;

public class LuaFramework_GameConfigWrap
{
	public static void Register(LuaState L)
	{
		// All registrations below attach to the class table opened here and closed by EndClass,
		// with System.Object as the Lua-side base.
		L.BeginClass(typeof(LuaFramework.GameConfig), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("Load", Load);
		L.RegFunction("LoadRemoteConfig", LoadRemoteConfig);
		L.RegFunction("ParseConfig", ParseConfig);
		L.RegFunction("Finish", Finish);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("GetValue", GetValue);
		L.RegFunction("WriteVersion", WriteVersion);
		L.RegFunction("ReadLocalVersion", ReadLocalVersion);
		L.RegFunction("IsPackChange", IsPackChange);
		L.RegFunction("IsAppChange", IsAppChange);
		L.RegFunction("GetAppUrl", GetAppUrl);
		L.RegFunction("FindCustomString", FindCustomString);
		L.RegFunction("New", _CreateLuaFramework_GameConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar maps reads of Instance to get_Instance and assignments to set_Instance.
		L.RegVar("Instance", get_Instance, set_Instance);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_GameConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// As with other constructors, passing any argument makes New raise a Lua error instead
			// of building an object.
			if (count == 0)
			{
				LuaFramework.GameConfig obj = new LuaFramework.GameConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.GameConfig.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes the object itself, so config:Init() passes exactly one value,
			// while config.Init() passes none and fails this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 holds something other than a GameConfig.
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			obj.Init();
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			// The enumerator is pushed to Lua as an object. This wrapper does not step through it,
			// so whatever drives it decides when its steps run.
			System.Collections.IEnumerator o = obj.Load();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadRemoteConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			// Slot 2 is read with CheckByteBuffer rather than CheckString, so the .NET method
			// receives a byte[].
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			bool o = obj.LoadRemoteConfig(arg0);
			// The bool result becomes a Lua boolean that the script can branch on.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			// The second argument must be an XmlDocument object already held on the Lua side. A
			// plain Lua string fails this type check.
			System.Xml.XmlDocument arg0 = (System.Xml.XmlDocument)ToLua.CheckObject(L, 2, typeof(System.Xml.XmlDocument));
			bool o = obj.ParseConfig(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Finish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			bool o = obj.Finish();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetValue(IntPtr L)
	{
		try
		{
			// The call takes three slots: the object, then the key and the value, both required to
			// be strings.
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetValue(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			string arg0 = ToLua.CheckString(L, 2);
			// The wrapper keeps no cache, so every Lua call reaches GetValue again.
			string o = obj.GetValue(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			// No result is pushed, so a script learns of a failed write only through an exception
			// turned into a Lua error.
			obj.WriteVersion();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadLocalVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			string o = obj.ReadLocalVersion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPackChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			// Both change checks take only the object and report a plain true or false, as does
			// IsAppChange below.
			bool o = obj.IsPackChange();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAppChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			bool o = obj.IsAppChange();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppUrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			string o = obj.GetAppUrl();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindCustomString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameConfig obj = (LuaFramework.GameConfig)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameConfig));
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.FindCustomString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The static property is read on every access, so scripts see the current value even
			// after set_Instance replaces it.
			ToLua.PushObject(L, LuaFramework.GameConfig.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// The new value comes from slot 2. Slot 1, the table receiving the assignment, is not
			// read.
			LuaFramework.GameConfig arg0 = (LuaFramework.GameConfig)ToLua.CheckObject(L, 2, typeof(LuaFramework.GameConfig));
			// This replaces the shared instance for C# code too, since Lua and C# read the same
			// static property.
			LuaFramework.GameConfig.Instance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
