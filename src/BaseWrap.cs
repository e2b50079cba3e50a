/// <summary>
/// Exposes Base to Lua: Register declares it as a class deriving from MonoBehaviour, with an
/// equality metamethod, the default tostring and a read-only ResManager property. Each callback
/// reads its arguments from the Lua stack, pushes one result and returns that count, and any
/// exception is turned into a Lua error.
/// </summary>
public class BaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Base), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The null setter means Lua can read ResManager but not assign it.
		L.RegVar("ResManager", get_ResManager, null);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object, so Unity's overloaded == applies and a
			// destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResManager(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Base obj = (Base)o;
			LuaFramework.ResourceManager ret = obj.ResManager;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// o stays null if ToObject returned null or threw, so the error names indexing a nil
			// value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ResManager on a nil value" : e.Message);
		}
	}
}
