/*
 * Tests that the cookies manager writes each named cookie as key=value lines into a file of that
 * name, by default under persistentDataPath/cookies, and reads it back into a Lua global table of
 * the same name. A second state built by Program.Setup checks that the values reach disk and not
 * only memory.
 */
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

public class CookiesTests : LuaTest
{
	[Fact]
	public void CookiesWrittenInOneRunLoadIntoLuaInTheNext()
	{
		string folder = Application.persistentDataPath + "/cookies";
		// The two-argument WriteCookie lands in the file named "cookie", as the second state's
		// read of cookie.k shows.
		Run("""
			assert(cookiesMgr:Init())
			assert(cookiesMgr:WriteCookie("k", "v") and cookiesMgr:WriteCookie("player", "name", "ann"))
			assert(cookiesMgr:LoadFileToLua("player") and player.name == "ann")
			""");
		Assert.True(Directory.Exists(folder));
		Assert.Equal(new[] { "name=ann" }, File.ReadAllLines(Path.Combine(folder, "player")));

		LuaState second = Program.Setup();
		try
		{
			second.DoString("""
				assert(cookiesMgr:LoadFileToLua("player") and cookiesMgr:LoadFileToLua("cookie"))
				assert(player.name == "ann" and cookie.k == "v")
				""");
		}
		finally
		{
			// Setup puts its own manager object in the scene, so it is destroyed along with the
			// second state.
			UnityEngine.Object.Destroy(((Manager)second["cookiesMgr"]).gameObject);
			second.Dispose();
		}
	}

	[Fact]
	public void CookiesGoToTheFolderGivenAndMissingOnesAreFalse()
	{
		L["mine"] = Path.Combine(dir, "mine");
		L["other"] = Path.Combine(dir, "other");
		// WriteCookieAll copies every current cookie into the other folder, so the later write of
		// bob never reaches it and player.name there stays "ann". A cookie that is missing gives
		// false and leaves the global nil, and a number passed as the value is rejected.
		Run("""
			cookiesMgr:SetCookiePath(mine)
			assert(cookiesMgr:GetCookiePath() == mine and cookiesMgr:Init())
			assert(not cookiesMgr:LoadCookie("player") and not cookiesMgr:LoadFileToLua("player"))
			assert(player == nil)
			cookiesMgr:WriteCookie("player", "name", "ann")
			cookiesMgr:WriteCookieAll(other)
			cookiesMgr:WriteCookie("player", "name", "bob")
			assert(cookiesMgr:LoadCookie("player", other) and not cookiesMgr:LoadCookie("nobody", other))
			assert(cookiesMgr:LoadFileToLua("player", other) and player.name == "ann")
			local ok, err = pcall(cookiesMgr.WriteCookie, cookiesMgr, "k", 5)
			assert(not ok and err:find("invalid arguments to method: LuaFramework.CookiesManager.WriteCookie", 1, true))
			""");
		Assert.True(File.Exists(Path.Combine(dir, "mine", "player")));
	}

	[Fact]
	public void DisposeSavesAndForgetsTheCookies()
	{
		Directory.CreateDirectory(Path.Combine(dir, "other"));
		// This file exists only in the other folder until Dispose saves the held cookie.
		File.WriteAllText(Path.Combine(dir, "other", "held"), "n=1\n");
		L["other"] = Path.Combine(dir, "other");
		// Dispose saves what is held, held included, to the default folder and then empties
		// memory, so a.x, which was written before it, is gone from the rewritten file.
		Run("""
			cookiesMgr:WriteCookie("a", "x", "1")
			assert(cookiesMgr:LoadCookie("held", other))
			cookiesMgr:Dispose()
			cookiesMgr:WriteCookie("a", "y", "2")
			assert(cookiesMgr:LoadFileToLua("a") and a.x == nil and a.y == "2")
			""");
		Assert.Equal("n=1", File.ReadAllText(Application.persistentDataPath + "/cookies/held").Trim());
	}
}
