/*
 * Exposes LuaOverClickListener to Lua through the ToLua binding: Register declares the class as a
 * MonoBehaviour subtype and maps each Lua name to a static callback. Every callback reads its
 * arguments from the Lua stack, calls the component, pushes any result and returns how many values
 * it pushed. Any exception is turned into a Lua error by toluaL_exception. Property getters and
 * setters take the instance as argument 1, and VoidDelegate lets Lua build a delegate for onClick.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaOverClickListenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaOverClickListener), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Get", Get);
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onClick", get_onClick, set_onClick);
		L.RegVar("isOver", get_isOver, set_isOver);
		L.RegVar("overSameFunc", get_overSameFunc, set_overSameFunc);
		// Registered as a function so Lua can call VoidDelegate(fn) or VoidDelegate(fn, self) to
		// build a delegate value.
		L.RegFunction("VoidDelegate", LuaFramework_LuaOverClickListener_VoidDelegate);
		L.EndClass();
	}

	/// <summary>
	/// Expects exactly one argument, a GameObject, and returns its existing listener or a newly
	/// added one as a Unity object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
			LuaFramework.LuaOverClickListener listener = LuaFramework.LuaOverClickListener.Get(go);
			ToLua.Push(L, (UnityEngine.Object)listener);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets Lua trigger a click directly: it takes the listener and a PointerEventData and goes
	/// through the same isOver gate as a real click.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaOverClickListener obj = (LuaFramework.LuaOverClickListener)ToLua.CheckObject(L, 1, typeof(LuaFramework.LuaOverClickListener));
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
			obj.OnPointerClick(eventData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both operands are cast to UnityEngine.Object so Unity's equality applies, where a destroyed
	/// object compares equal to nil; an argument that is not a Unity object makes the cast throw
	/// and raises a Lua error.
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
	static int get_onClick(IntPtr L)
	{
		// The instance is fetched without a type check and kept in o, so that if it is nil the
		// error reads as a nil index rather than as a cast or null failure.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.LuaOverClickListener obj = (LuaFramework.LuaOverClickListener)o;
			LuaFramework.LuaOverClickListener.VoidDelegate ret = obj.onClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onClick on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.LuaOverClickListener obj = (LuaFramework.LuaOverClickListener)o;
			bool ret = obj.isOver;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isOver on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_overSameFunc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.LuaOverClickListener obj = (LuaFramework.LuaOverClickListener)o;
			bool ret = obj.overSameFunc;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index overSameFunc on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Accepts either a Lua function, which is wrapped into a VoidDelegate through DelegateFactory,
	/// or a value that is already a VoidDelegate, such as one made by VoidDelegate(fn); anything
	/// else fails the CheckObject type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.LuaOverClickListener obj = (LuaFramework.LuaOverClickListener)o;
			LuaFramework.LuaOverClickListener.VoidDelegate value = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				value = (LuaFramework.LuaOverClickListener.VoidDelegate)ToLua.CheckObject(L, 2, typeof(LuaFramework.LuaOverClickListener.VoidDelegate));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				value = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaOverClickListener.VoidDelegate), func) as LuaFramework.LuaOverClickListener.VoidDelegate;
			}

			obj.onClick = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onClick on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.LuaOverClickListener obj = (LuaFramework.LuaOverClickListener)o;
			// luaL_checkboolean requires a boolean at argument 2; setting isOver to false
			// re-enables a listener that overSameFunc has locked.
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOver = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isOver on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_overSameFunc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.LuaOverClickListener obj = (LuaFramework.LuaOverClickListener)o;
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			obj.overSameFunc = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index overSameFunc on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// With one argument the delegate calls func alone; with two, argument 2 must be a table, which
	/// DelegateFactory binds as self for each call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaFramework_LuaOverClickListener_VoidDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate fn = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaOverClickListener.VoidDelegate), func);
				ToLua.Push(L, fn);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate fn = DelegateFactory.CreateDelegate(typeof(LuaFramework.LuaOverClickListener.VoidDelegate), func, self);
				ToLua.Push(L, fn);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
