/*
 * Exposes a class to Lua through the tolua binding. Register fills a class table with a
 * parameterless New constructor, a string conversion and seventy-two numeric constants. The
 * constructor callback runs later, each time a script calls New, and hands the new object back on
 * the Lua stack.
 */
using System;
using LuaInterface;

public class LuaFramework_EnglineVersionWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegConstant call below attaches to the class table opened here, so
		// they must stay between BeginClass and EndClass.
		L.BeginClass(typeof(LuaFramework.EnglineVersion), typeof(System.Object));
		L.RegFunction("New", _CreateLuaFramework_EnglineVersion);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegConstant takes each value as a double. Each value matches the digits in its name,
		// from VER_1 = 1 to VER_72 = 72.
		L.RegConstant("VER_1", 1.0);
		L.RegConstant("VER_2", 2.0);
		L.RegConstant("VER_3", 3.0);
		L.RegConstant("VER_4", 4.0);
		L.RegConstant("VER_5", 5.0);
		L.RegConstant("VER_6", 6.0);
		L.RegConstant("VER_7", 7.0);
		L.RegConstant("VER_8", 8.0);
		L.RegConstant("VER_9", 9.0);
		L.RegConstant("VER_10", 10.0);
		L.RegConstant("VER_11", 11.0);
		L.RegConstant("VER_12", 12.0);
		L.RegConstant("VER_13", 13.0);
		L.RegConstant("VER_14", 14.0);
		L.RegConstant("VER_15", 15.0);
		L.RegConstant("VER_16", 16.0);
		L.RegConstant("VER_17", 17.0);
		L.RegConstant("VER_18", 18.0);
		L.RegConstant("VER_19", 19.0);
		L.RegConstant("VER_20", 20.0);
		L.RegConstant("VER_21", 21.0);
		L.RegConstant("VER_22", 22.0);
		L.RegConstant("VER_23", 23.0);
		L.RegConstant("VER_24", 24.0);
		L.RegConstant("VER_25", 25.0);
		L.RegConstant("VER_26", 26.0);
		L.RegConstant("VER_27", 27.0);
		L.RegConstant("VER_28", 28.0);
		L.RegConstant("VER_29", 29.0);
		L.RegConstant("VER_30", 30.0);
		L.RegConstant("VER_31", 31.0);
		L.RegConstant("VER_32", 32.0);
		L.RegConstant("VER_33", 33.0);
		L.RegConstant("VER_34", 34.0);
		L.RegConstant("VER_35", 35.0);
		L.RegConstant("VER_36", 36.0);
		L.RegConstant("VER_37", 37.0);
		L.RegConstant("VER_38", 38.0);
		L.RegConstant("VER_39", 39.0);
		L.RegConstant("VER_40", 40.0);
		L.RegConstant("VER_41", 41.0);
		L.RegConstant("VER_42", 42.0);
		L.RegConstant("VER_43", 43.0);
		L.RegConstant("VER_44", 44.0);
		L.RegConstant("VER_45", 45.0);
		L.RegConstant("VER_46", 46.0);
		L.RegConstant("VER_47", 47.0);
		L.RegConstant("VER_48", 48.0);
		L.RegConstant("VER_49", 49.0);
		L.RegConstant("VER_50", 50.0);
		L.RegConstant("VER_51", 51.0);
		L.RegConstant("VER_52", 52.0);
		L.RegConstant("VER_53", 53.0);
		L.RegConstant("VER_54", 54.0);
		L.RegConstant("VER_55", 55.0);
		L.RegConstant("VER_56", 56.0);
		L.RegConstant("VER_57", 57.0);
		L.RegConstant("VER_58", 58.0);
		L.RegConstant("VER_59", 59.0);
		L.RegConstant("VER_60", 60.0);
		L.RegConstant("VER_61", 61.0);
		L.RegConstant("VER_62", 62.0);
		L.RegConstant("VER_63", 63.0);
		L.RegConstant("VER_64", 64.0);
		L.RegConstant("VER_65", 65.0);
		L.RegConstant("VER_66", 66.0);
		L.RegConstant("VER_67", 67.0);
		L.RegConstant("VER_68", 68.0);
		L.RegConstant("VER_69", 69.0);
		L.RegConstant("VER_70", 70.0);
		L.RegConstant("VER_71", 71.0);
		L.RegConstant("VER_72", 72.0);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled runtimes hand this static method to native Lua as
	/// a callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_EnglineVersion(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments the script passed. Only a call with none
			// builds an object, so New() works and New(x) raises a Lua error with the message
			// below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaFramework.EnglineVersion obj = new LuaFramework.EnglineVersion();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the pushed object, sits on top of the
				// stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.EnglineVersion.New");
			}
		}
		catch(Exception e)
		{
			// Any .NET exception is turned into a Lua error here instead of unwinding through
			// native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
