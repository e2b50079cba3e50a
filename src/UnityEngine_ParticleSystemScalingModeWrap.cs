/*
 * Exposes the ParticleSystemScalingMode enum to Lua. Register opens an enum table, binds a
 * read-only getter for each of the three members plus an IntToEnum converter, then closes the
 * table. Each callback pushes one enum value and returns 1, the number of results Lua receives.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_ParticleSystemScalingModeWrap
{
    public UnityEngine_ParticleSystemScalingModeWrap()
    { }

    public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(UnityEngine.ParticleSystemScalingMode));
        // A null setter makes the member read-only from Lua.
        L.RegVar("Hierarchy", get_Hierarchy, null);
        L.RegVar("Local", get_Local, null);
        L.RegVar("Shape", get_Shape, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Hierarchy(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.ParticleSystemScalingMode.Hierarchy);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Local(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.ParticleSystemScalingMode.Local);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Shape(IntPtr L)
    {
        ToLua.Push(L, UnityEngine.ParticleSystemScalingMode.Shape);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // The first Lua argument is read as a double and truncated toward zero, so 2.7 becomes 2.
        // The cast below accepts any integer, even one with no named member.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        UnityEngine.ParticleSystemScalingMode o = (UnityEngine.ParticleSystemScalingMode)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
