using System;
using System.Collections;
using LuaFramework;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The start: does the host's part (Lua state, bound wraps, the GameManager object with its
/// managers, the local config) and runs the Lua file named on the command line.
/// </summary>
public static class Program
{
	public static LuaState Setup()
	{
		LuaState L = new LuaState();
		LuaBinder.Bind(L);

		GameObject gameManager = new GameObject("GameManager");
		gameManager.AddComponent<ResourceManager>();
		L["mapMgr"] = gameManager.AddComponent<MapManager>();
		L["cookiesMgr"] = gameManager.AddComponent<CookiesManager>();
		L["dbMgr"] = gameManager.AddComponent<DBParserManager>();
		L["machineMgr"] = gameManager.AddComponent<GameMachineManager>();

		// As the engine's coroutine runner would at boot.
		IEnumerator load = GameConfig.Instance.Load();
		while (load.MoveNext()) { }
		return L;
	}

	public static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.Error.WriteLine("usage: Example script.lua");
			return 1;
		}
		using (LuaState L = Setup())
		{
			try
			{
				L.DoFile(args[0]);
			}
			catch (LuaException e)
			{
				Console.Error.WriteLine(e.Message);
				return 1;
			}
		}
		return 0;
	}
}
