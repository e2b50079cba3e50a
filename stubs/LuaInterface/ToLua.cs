// Replacement of the ToLua runtime (not ToLua itself): values between C# and Lua, and the argument checks of the wraps.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
	public static class ToLua
	{
		static readonly string[] XY = { "x", "y" }, XYZ = { "x", "y", "z" }, XYZW = { "x", "y", "z", "w" }, RGBA = { "r", "g", "b", "a" }, Box = { "center", "size" };

		internal static LuaException ArgError(Lua l, int idx, string expected) =>
			new LuaException($"bad argument #{idx} ({expected} expected, got {l.TypeName(l.Type(idx))})");

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int n = LuaDLL.lua_gettop(L);
			if (n != count) throw new LuaException($"no overload for method takes '{n}' arguments");
		}

		// Numbers, strings, booleans and the vector types cross as Lua values; any other object as userdata.
		public static void Push(IntPtr L, object o)
		{
			Lua l = Lua.FromIntPtr(L);
			switch (o)
			{
				case bool b: l.PushBoolean(b); break;
				case string s: l.PushString(s); break;
				// Vector2, Vector3, Quaternion, Color and Bounds leave as plain tables of named
				// fields with no metatable (Bounds as two nested ones), whereas ToLua hands them
				// to its Lua-side classes of the same names, so here Lua code gets none of their
				// methods or operators.
				case Vector2 v: PushFields(L, XY, v.x, v.y); break;
				case Vector3 v: PushFields(L, XYZ, v.x, v.y, v.z); break;
				case Quaternion q: PushFields(L, XYZW, q.x, q.y, q.z, q.w); break;
				case Color c: PushFields(L, RGBA, c.r, c.g, c.b, c.a); break;
				case Bounds b: PushFields(L, Box, b.center, b.size); break;
				case LuaBaseRef r: r.Push(l); break;
				default:
					if (o != null && o.GetType().IsPrimitive) LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
					else PushObject(L, o);
					break;
			}
		}

		public static void PushObject(IntPtr L, object o)
		{
			Lua l = Lua.FromIntPtr(L);
			LuaState.Get(l).PushObject(l, o);
		}

		public static void PushValue(IntPtr L, object o) => PushObject(L, o);

		static void PushFields(IntPtr L, string[] names, params object[] values)
		{
			Lua l = Lua.FromIntPtr(L);
			l.CreateTable(0, names.Length);
			for (int i = 0; i < names.Length; i++)
			{
				l.PushString(names[i]);
				Push(L, values[i]);
				l.RawSet(-3);
			}
		}

		public static object ToObject(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			return LuaState.Get(l).ToObject(l, idx);
		}

		internal static object ToVarObject(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			switch (l.Type(idx))
			{
				case LuaType.Boolean: return l.ToBoolean(idx);
				case LuaType.Number: return l.ToNumber(idx);
				case LuaType.String: return l.ToString(idx);
				case LuaType.Function: return new LuaFunction(l, idx);
				case LuaType.Table: return new LuaTable(l, idx);
				default: return ToObject(L, idx);
			}
		}

		public static object CheckObject(IntPtr L, int idx, Type type)
		{
			Lua l = Lua.FromIntPtr(L);
			object o = ToObject(L, idx);
			if (l.IsNil(idx) || type.IsInstanceOfType(o)) return o;
			throw ArgError(l, idx, type.FullName);
		}

		public static object CheckUnityObject(IntPtr L, int idx, Type type) => CheckObject(L, idx, type);

		public static string ToString(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.IsNil(idx) ? null : l.ToString(idx, false);
		}

		// Unlike Lua's own, a number is no string here.
		public static string CheckString(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.Type(idx) != LuaType.String && !l.IsNil(idx)) throw ArgError(l, idx, "string");
			return ToString(L, idx);
		}

		public static byte[] CheckByteBuffer(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.Type(idx) == LuaType.String) return l.ToBuffer(idx, false);
			return (byte[])CheckObject(L, idx, typeof(byte[]));
		}

		public static LuaFunction ToLuaFunction(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			return l.IsFunction(idx) ? new LuaFunction(l, idx) : null;
		}

		public static LuaFunction CheckLuaFunction(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (!l.IsFunction(idx) && !l.IsNil(idx)) throw ArgError(l, idx, "function");
			return ToLuaFunction(L, idx);
		}

		public static LuaTable CheckLuaTable(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.IsTable(idx)) return new LuaTable(l, idx);
			if (l.IsNil(idx)) return null;
			throw ArgError(l, idx, "table");
		}

		public static string[] CheckStringArray(IntPtr L, int idx) => CheckObjectArray<string>(L, idx);

		// A Lua sequence, or the array's own userdata.
		public static T[] CheckObjectArray<T>(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			if (!l.IsTable(idx)) return (T[])CheckObject(L, idx, typeof(T[]));
			idx = l.AbsIndex(idx);
			T[] array = new T[l.RawLen(idx)];
			for (int i = 0; i < array.Length; i++)
			{
				l.RawGetInteger(idx, i + 1);
				array[i] = (T)CheckVar(L, l.GetTop(), typeof(T));
				l.Pop(1);
			}
			return array;
		}

		// The count arguments from start on, each read as a T.
		public static T[] CheckParamsObject<T>(IntPtr L, int start, int count)
		{
			T[] array = new T[Math.Max(count, 0)];
			for (int i = 0; i < array.Length; i++) array[i] = (T)CheckVar(L, start + i, typeof(T));
			return array;
		}

		static object CheckVar(IntPtr L, int idx, Type type)
		{
			Lua l = Lua.FromIntPtr(L);
			if (!TypeChecker.CheckType(L, idx, type)) throw ArgError(l, idx, type.FullName);
			if (type == typeof(string)) return ToString(L, idx);
			if (type == typeof(Vector2)) return new Vector2(Field(l, idx, "x"), Field(l, idx, "y"));
			return ToObject(L, idx);
		}

		static float Field(Lua l, int idx, string name)
		{
			idx = l.AbsIndex(idx);
			// Raw reads of a value that is no table would crash the host, not raise.
			if (!l.IsTable(idx)) throw new LuaException($"table with field '{name}' expected, got {l.TypeName(l.Type(idx))}");
			l.PushString(name);
			l.RawGet(idx);
			float value = (float)l.ToNumber(-1);
			l.Pop(1);
			return value;
		}

		public static Vector3 ToVector3(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			return new Vector3(Field(l, idx, "x"), Field(l, idx, "y"), Field(l, idx, "z"));
		}

		public static Quaternion ToQuaternion(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			return new Quaternion(Field(l, idx, "x"), Field(l, idx, "y"), Field(l, idx, "z"), Field(l, idx, "w"));
		}

		public static Color ToColor(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			return new Color(Field(l, idx, "r"), Field(l, idx, "g"), Field(l, idx, "b"), Field(l, idx, "a"));
		}

		public static Bounds ToBounds(IntPtr L, int idx)
		{
			Lua l = Lua.FromIntPtr(L);
			idx = l.AbsIndex(idx);
			l.PushString("center");
			l.RawGet(idx);
			l.PushString("size");
			l.RawGet(idx);
			Bounds b = new Bounds(ToVector3(L, -2), ToVector3(L, -1));
			l.Pop(2);
			return b;
		}

		// The default __tostring: the object's own ToString().
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int op_ToString(IntPtr L)
		{
			object o = ToObject(L, 1);
			LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
			return 1;
		}
	}

	public static class TypeChecker
	{
		// Slot by slot, by Lua type; a number is no string, a nil fits a class but not a struct.
		public static bool CheckTypes(IntPtr L, int first, params Type[] types)
		{
			for (int i = 0; i < types.Length; i++)
				if (!CheckType(L, first + i, types[i])) return false;
			return true;
		}

		internal static bool CheckType(IntPtr L, int idx, Type t)
		{
			Lua l = Lua.FromIntPtr(L);
			LuaType type = l.Type(idx);
			bool nil = type == LuaType.Nil;
			if (t == typeof(string)) return type == LuaType.String || nil;
			if (t == typeof(bool)) return type == LuaType.Boolean;
			if (t.IsPrimitive) return type == LuaType.Number;
			if (t == typeof(byte[])) return type == LuaType.String || nil || ToLua.ToObject(L, idx) is byte[];
			if (t == typeof(LuaFunction)) return type == LuaType.Function || nil;
			if (t == typeof(LuaTable)) return type == LuaType.Table || nil;
			// These types are told apart only by which fields a plain table holds, not by a
			// value-type tag on its metatable as in ToLua; so {x=1, y=2} passes as a Vector2 but
			// not a Vector3, and a table with x, y, z and w passes as a Quaternion but not a
			// Vector3.
			if (t == typeof(Vector2)) return Shape(l, idx, "x y", "z");
			if (t == typeof(Vector3)) return Shape(l, idx, "x y z", "w");
			if (t == typeof(Quaternion)) return Shape(l, idx, "x y z w", null);
			if (t == typeof(Color)) return Shape(l, idx, "r g b a", null);
			if (t == typeof(Bounds)) return Shape(l, idx, "center size", null);
			object o = ToLua.ToObject(L, idx);
			if (t.IsArray) return type == LuaType.Table || t.IsInstanceOfType(o);
			return t.IsInstanceOfType(o) || (nil && !t.IsValueType);
		}

		// A table holding each of the fields and not the one that a larger shape adds.
		static bool Shape(Lua l, int idx, string fields, string without)
		{
			if (!l.IsTable(idx)) return false;
			idx = l.AbsIndex(idx);
			foreach (string f in fields.Split(' '))
			{
				l.PushString(f);
				bool has = l.RawGet(idx) != LuaType.Nil;
				l.Pop(1);
				if (!has) return false;
			}
			if (without == null) return true;
			l.PushString(without);
			bool extra = l.RawGet(idx) != LuaType.Nil;
			l.Pop(1);
			return !extra;
		}
	}
}
