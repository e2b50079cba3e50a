// Replacement of the ToLua runtime (not ToLua itself): Lua functions and tables held from C# by a registry reference.
using System;
using KeraLua;

namespace LuaInterface
{
	public abstract class LuaBaseRef
	{
		protected readonly LuaState state;
		readonly int reference;

		protected LuaBaseRef(Lua l, int idx)
		{
			state = LuaState.Get(l);
			l.PushCopy(idx);
			reference = l.Ref(LuaRegistry.Index);
		}

		internal void Push(Lua l) => l.RawGetInteger(LuaRegistry.Index, reference);
	}

	public class LuaFunction : LuaBaseRef
	{
		internal LuaFunction(Lua l, int idx) : base(l, idx) { }

		// Runs the function under pcall; a Lua error comes back as a LuaException with Lua's message.
		public void Call(params object[] args)
		{
			Lua l = state.lua;
			int top = l.GetTop();
			l.CheckStack(args.Length + 1);
			Push(l);
			foreach (object a in args) ToLua.Push(l.Handle, a);
			if (l.PCall(args.Length, 0, 0) != LuaStatus.OK)
			{
				string message = l.ToString(-1, false);
				l.SetTop(top);
				throw new LuaException(message);
			}
		}
	}

	public class LuaTable : LuaBaseRef
	{
		internal LuaTable(Lua l, int idx) : base(l, idx) { }

		public object this[string key]
		{
			set
			{
				Lua l = state.lua;
				Push(l);
				l.PushString(key);
				ToLua.Push(l.Handle, value);
				l.RawSet(-3);
				l.Pop(1);
			}
		}
	}
}
