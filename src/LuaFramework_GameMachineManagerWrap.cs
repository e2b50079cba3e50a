/*
 * Exposes a manager type to Lua with Manager as its Lua-side base. It has one method that asks the
 * manager for a new state machine object and returns it to the script, plus an equality metamethod
 * for comparing two objects.
 */
using System;
using LuaInterface;

public class LuaFramework_GameMachineManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.GameMachineManager), typeof(Manager));
		L.RegFunction("CreateMachine", CreateMachine);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateMachine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameMachineManager obj = (LuaFramework.GameMachineManager)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameMachineManager));
			LuaFramework.GameStateMachine o = obj.CreateMachine();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so these casts throw for values that aren't
			// UnityEngine.Object, and the catch turns that into a Lua error. Unity's overloaded ==
			// treats a destroyed object as equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
