/*
 * Tests the startup: every wrapper is bound as a Lua table at its full name, the manager globals
 * are components on one GameManager object, and Program.Main runs a script file and returns 0 when
 * it succeeds and 1 when the script fails or no file is given.
 */
using System;
using System.IO;
using LuaFramework;
using UnityEngine;
using Xunit;

public class StartTests : LuaTest
{
	[Fact]
	public void SetupBindsEveryWrapAtItsFullName()
	{
		// Each name must resolve in Lua to a table at its full dotted path.
		string[] names =
		{
			"Base", "LuaFramework.AssetDataHelper", "LuaFramework.CompressHelper", "LuaFramework.CookiesManager",
			"LuaFramework.DBParserManager", "LuaFramework.DBParser", "LuaFramework.EnglineVersion", "LuaFramework.GameConfig",
			"LuaFramework.GameMachineManager", "LuaFramework.LuaEventListener", "LuaFramework.LuaOverClickListener",
			"LuaFramework.MapManager", "UnityEngine.Graphics", "UnityEngine.LogType", "UnityEngine.ParticleSystemScalingMode",
			"UnityEngine.RuntimePlatform", "UnityEngine.UI.Image.FillMethod", "UnityEngine.UI.Image.Type"
		};
		foreach (string name in names)
			Run($"assert(type({name}) == 'table', '{name} is not bound')");
	}

	[Fact]
	public void ManagerGlobalsAreTheManagersOnTheGameManagerObject()
	{
		// All the managers are components on the one object named GameManager.
		GameObject go = Assert.IsType<MapManager>(L["mapMgr"]).gameObject;
		Assert.Equal("GameManager", go.name);
		Assert.Same(go.GetComponent<CookiesManager>(), L["cookiesMgr"]);
		Assert.Same(go.GetComponent<DBParserManager>(), L["dbMgr"]);
		Assert.Same(go.GetComponent<GameMachineManager>(), L["machineMgr"]);
		// ResManager is Base's, reached through the unregistered Manager.
		Run("res = mapMgr.ResManager assert(res == cookiesMgr.ResManager and res == dbMgr.ResManager and res == machineMgr.ResManager)");
		Assert.Same(go.GetComponent<ResourceManager>(), L["res"]);
		Assert.NotNull(L["res"]);
	}

	[Fact]
	public void MainRunsTheScriptAndReturnsOneOnALuaError()
	{
		string fine = Path.Combine(dir, "fine.lua"), bad = Path.Combine(dir, "bad.lua"), output = Path.Combine(dir, "out.txt");
		// The script writes VER_3 and the current map, which is nil because no map has been
		// loaded, to the output file.
		File.WriteAllText(fine, $"local f = io.open([[{output}]], 'w') f:write(tostring(LuaFramework.EnglineVersion.VER_3), ' ', tostring(mapMgr:CurMap())) f:close()");
		File.WriteAllText(bad, "error('boom in script')");
		StringWriter stderr = new StringWriter();
		TextWriter old = Console.Error;
		// Standard error is redirected so that the script's error and the usage text can be
		// checked.
		Console.SetError(stderr);
		try
		{
			Assert.Equal(0, Program.Main(new[] { fine }));
			Assert.Equal(1, Program.Main(new[] { bad }));
			// With no arguments, Main writes usage text and returns 1.
			Assert.Equal(1, Program.Main(new string[0]));
		}
		finally
		{
			Console.SetError(old);
			// Main leaves its own GameManager in the stand-in's scene.
			for (GameObject g; (g = GameObject.Find("GameManager")) != null;) UnityEngine.Object.Destroy(g);
		}
		Assert.Equal("3 nil", File.ReadAllText(output));
		Assert.Contains("boom in script", stderr.ToString());
		Assert.Contains("usage:", stderr.ToString());
	}
}
