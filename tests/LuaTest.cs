using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

// The stand-in's Application paths and GameConfig.Instance are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test runs on the start's own setup, with the stand-in's Application paths in a new
/// temporary folder (and, when given, a config.xml in its streaming assets).
/// </summary>
public abstract class LuaTest : IDisposable
{
	protected readonly string dir = Path.Combine(Path.GetTempPath(), "luatest-" + Guid.NewGuid().ToString("N"));
	protected readonly LuaState L;

	protected LuaTest(string configXml = null)
	{
		Application.dataPath = Path.Combine(dir, "Assets");
		Application.streamingAssetsPath = Path.Combine(Application.dataPath, "StreamingAssets");
		Application.persistentDataPath = Path.Combine(dir, "PersistentData");
		Directory.CreateDirectory(Application.streamingAssetsPath);
		if (configXml != null) File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "config.xml"), configXml);
		LuaFramework.GameConfig.Instance = new LuaFramework.GameConfig();
		L = Program.Setup();
	}

	protected void Run(string lua) => L.DoString(lua);

	public void Dispose()
	{
		UnityEngine.Object.Destroy(((Manager)L["mapMgr"]).gameObject);
		L.Dispose();
		Directory.Delete(dir, true);
	}
}
