/*
 * Tests the game config singleton, which holds top-level values from a local XML file and values
 * under custom, compares them with a remote XML given as a string to decide whether the resources
 * or the app changed, and records the resource version in version.txt under persistentDataPath.
 */
using System.IO;
using LuaFramework;
using UnityEngine;
using Xunit;

public class GameConfigTests : LuaTest
{
	/// <summary>
	/// The XML handed to the base constructor is the local config that these tests read: resource
	/// version 1 and one custom value.
	/// </summary>
	public GameConfigTests() : base("""
		<?xml version="1.0" encoding="utf-8"?>
		<config>
			<app_version>1.0</app_version>
			<res_version>1</res_version>
			<app_url>http://host/app</app_url>
			<custom><welcome>Hi</welcome></custom>
		</config>
		""")
	{
	}

	[Fact]
	public void ABootScriptChecksForAnUpdate()
	{
		// Custom children are reached only through FindCustomString, and top-level values only
		// through GetValue. A remote res_version of 2 against the local 1 is a pack change until
		// WriteVersion stores 2. Text that does not parse, or an empty string, gives false.
		Run("""
			local c = LuaFramework.GameConfig.Instance
			assert(c:Finish() and c:GetValue("res_version") == "1" and c:GetValue("missing") == nil)
			assert(c:FindCustomString("welcome") == "Hi" and c:GetValue("welcome") == nil and c:GetValue("custom") == nil)
			assert(c:FindCustomString("app_url") == nil)
			assert(c:LoadRemoteConfig("<config><res_version>2</res_version></config>"))
			assert(c:IsPackChange() and not c:IsAppChange() and c:ReadLocalVersion() == "1")
			c:WriteVersion()
			assert(c:ReadLocalVersion() == "2" and not c:IsPackChange())
			assert(c:LoadRemoteConfig("<config><app_version>2.0</app_version><app_url>http://host/new</app_url><custom><hello>\u{4F60}\u{597D}</hello></custom></config>"))
			assert(c:IsAppChange() and c:GetAppUrl() == "http://host/new")
			assert(not c:LoadRemoteConfig("not xml") and not c:LoadRemoteConfig(""))
			""");
		Assert.Equal("2", File.ReadAllText(Application.persistentDataPath + "/version.txt"));
		// The remote bytes are UTF-8.
		Assert.Equal("\u4F60\u597D", GameConfig.Instance.FindCustomString("hello"));
	}

	[Fact]
	public void InitForgetsTheConfig()
	{
		// Init drops everything that was loaded, so Finish is false and every lookup gives nil.
		Run("""
			local c = LuaFramework.GameConfig.Instance
			c:Init()
			assert(not c:Finish() and c:GetValue("app_url") == nil and c:FindCustomString("welcome") == nil)
			""");
	}

	[Fact]
	public void AnInstanceAssignedFromLuaIsTheOneCSharpSees()
	{
		// An instance made in Lua and set as Instance is the same object that C# sees. A number
		// passed as the value to SetValue is rejected.
		Run("""
			g = LuaFramework.GameConfig.New()
			g:SetValue("k", "v")
			LuaFramework.GameConfig.Instance = g
			assert(rawequal(LuaFramework.GameConfig.Instance, g))
			assert(not pcall(g.SetValue, g, "k", 5))
			""");
		Assert.Same(L["g"], GameConfig.Instance);
		Assert.Equal("v", GameConfig.Instance.GetValue("k"));
	}

	[Fact]
	public void EngineVersionRegistersEveryNumber()
	{
		// Every VER_n from 1 to 72 must hold n.
		Run("""
			local V = LuaFramework.EnglineVersion
			assert(V.VER_67 == 67)
			for i = 1, 72 do assert(V["VER_" .. i] == i, i) end
			assert(tostring(V.New()) == "LuaFramework.EnglineVersion")
			""");
	}
}

/// <summary>
/// No XML is passed to the base here, so there is no config to load.
/// </summary>
public class GameConfigMissingTests : LuaTest
{
	[Fact]
	public void AMissingConfigLeavesLoadUnfinished()
	{
		Run("local c = LuaFramework.GameConfig.Instance; assert(not c:Finish() and c:GetValue('app_version') == nil)");
	}
}
