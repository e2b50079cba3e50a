using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Builds the C# delegates that call Lua functions, for the delegate types the wraps bind.
/// </summary>
public static class DelegateFactory
{
	public static Delegate CreateDelegate(Type t, LuaFunction func)
	{
		return CreateDelegate(t, func, null);
	}

	/// <summary>
	/// A delegate of type t that calls func with the GameObject, and with self first when given.
	/// </summary>
	public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
	{
		Action<GameObject> call = go =>
		{
			if (self == null) func.Call(go);
			else func.Call(self, go);
		};
		if (t == typeof(LuaFramework.LuaOverClickListener.VoidDelegate)) return new LuaFramework.LuaOverClickListener.VoidDelegate(call);
		if (t == typeof(LuaFramework.LuaEventListener.VoidDelegate)) return new LuaFramework.LuaEventListener.VoidDelegate(call);
		throw new ArgumentException("no delegate for " + t.FullName);
	}
}
