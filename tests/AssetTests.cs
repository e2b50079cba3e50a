/*
 * Xunit tests that drive the asset helpers through Lua chunks and then check, from C#, the files
 * and objects those chunks leave behind. Each test first writes its inputs to disk, either under
 * the test folder or under Resources, and hands paths or objects to the script through L. The
 * tests cover zipping and unzipping, loading a text asset into the map manager, building a view
 * under a named parent, and callbacks that get nil for assets that cannot be found.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class AssetTests : LuaTest
{
	/// <summary>
	/// The tests expect LoadItem("maps", "m1") to find the file written here as maps/m1.xml, so a
	/// folder and a name map to Resources/folder/name plus an extension.
	/// </summary>
	string resources => Path.Combine(Application.dataPath, "Resources");

	/// <summary>
	/// The parent folders are created first, because WriteAllText fails when a directory is
	/// missing; an existing file of the same path is overwritten.
	/// </summary>
	void Asset(string path, string text)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(resources, path)));
		File.WriteAllText(Path.Combine(resources, path), text);
	}

	[Fact]
	public void ZipsFilesAndUnpacksThemElsewhere()
	{
		string root = Path.Combine(dir, "src");
		// Four thousand identical bytes compress well, so the level 9 archive is certain to come
		// out smaller than the raw text, which the check at the end needs.
		byte[] text = Encoding.UTF8.GetBytes(new string('a', 4000));
		// Bytes 0 and 255 check that binary content survives the round trip unchanged.
		byte[] data = { 0, 1, 2, 255 };
		Directory.CreateDirectory(Path.Combine(root, "sub"));
		File.WriteAllBytes(Path.Combine(root, "a.txt"), text);
		File.WriteAllBytes(Path.Combine(root, "sub", "b.bin"), data);
		Directory.CreateDirectory(Path.Combine(dir, "bytes"));
		// This stale file must be overwritten when the archive is unpacked from bytes, because the
		// check below compares a.txt with the 4000 'a' bytes.
		File.WriteAllText(Path.Combine(dir, "bytes", "a.txt"), "stale");
		L["root"] = root;
		L["dir"] = dir;
		// Both archives get the same two files with root as the base, so entries are named
		// relative to it (a.txt, sub/b.bin). The final pcall expects Compress to raise a Lua error
		// when an input file does not exist.
		Run("""
			local C = LuaFramework.CompressHelper
			local files = {root .. "/a.txt", root .. "/sub/b.bin"}
			C.Compress(dir .. "/stored.zip", files, root, 0)
			C.Compress(dir .. "/packed.zip", files, root, 9)
			C.DeCompressFromFile(dir .. "/file", dir .. "/stored.zip")
			local f = io.open(dir .. "/packed.zip", "rb")
			local zip = f:read("a")
			f:close()
			C.DeCompressFromByte(dir .. "/bytes", zip)
			assert(not pcall(C.Compress, dir .. "/bad.zip", {root .. "/missing.txt"}, root, 0))
			""");
		foreach (string target in new[] { "file", "bytes" })
		{
			Assert.Equal(text, File.ReadAllBytes(Path.Combine(dir, target, "a.txt")));
			Assert.Equal(data, File.ReadAllBytes(Path.Combine(dir, target, "sub", "b.bin")));
		}
		// Level 0 stores, any other level compresses.
		using (ZipArchive stored = ZipFile.OpenRead(Path.Combine(dir, "stored.zip")))
		using (ZipArchive packed = ZipFile.OpenRead(Path.Combine(dir, "packed.zip")))
		{
			// At level 0 the entry is stored, so its compressed length equals the 4000 raw bytes.
			Assert.Equal(text.Length, stored.GetEntry("a.txt").CompressedLength);
			Assert.True(packed.GetEntry("a.txt").CompressedLength < text.Length);
		}
	}

	[Fact]
	public void LoadItemHandsATextAssetToLoadMap()
	{
		Asset("maps/m1.xml", "<map/>");
		// A leading U+FEFF byte order mark must not stop LoadOtherMap from parsing the XML.
		Asset("maps/bom.xml", "\uFEFF<map/>");
		// getInstance returns the same object on both calls. The callback has run by the time
		// LoadItem returns, because the asserts that follow already see the loaded map.
		Run("""
			local h = LuaFramework.AssetDataHelper.getInstance()
			assert(rawequal(h, LuaFramework.AssetDataHelper.getInstance()))
			h:LoadItem("maps", "m1", function(a) asset = a; mapMgr:LoadMap(1, a) end)
			assert(mapMgr.MapLoaded and mapMgr:MapByScene(1) ~= nil)
			h:LoadItem("maps", "bom", function(a) mapMgr:LoadOtherMap(2, a) end)
			assert(mapMgr:MapByScene(2) ~= nil)
			""");
		Assert.IsType<TextAsset>(L["asset"]);
	}

	[Fact]
	public void CreateViewPutsTheViewUnderItsParent()
	{
		Asset("ui/panel.prefab", "");
		// The Lua finds this parent by its name, which it passes as the third argument to
		// CreateView.
		GameObject parent = new GameObject("AssetTestsParent");
		L["ev"] = new PointerEventData();
		Run("""
			LuaFramework.AssetDataHelper.getInstance():CreateView("ui", "panel", "AssetTestsParent", function(v)
				view = v
				LuaFramework.LuaEventListener.Get(v).onClick = function(g) clicked = g end
			end)
			LuaFramework.LuaEventListener.Get(view):OnPointerClick(ev)
			assert(rawequal(clicked, view))
			""");
		GameObject view = (GameObject)L["view"];
		// The view keeps the prefab's plain name, with nothing added to it.
		Assert.Equal("panel", view.name);
		Assert.Same(parent.transform, view.transform.parent);
		// Both objects are destroyed so they do not stay in the scene after this test.
		UnityEngine.Object.Destroy(view);
		UnityEngine.Object.Destroy(parent);
	}

	[Fact]
	public void AMissingAssetCallsBackWithNil()
	{
		Asset("maps/m1.xml", "<map/>");
		// There are three failing cases, a missing map, a missing prefab and a text asset asked
		// for as a view. Each one still calls the callback, with nil, so calls reaches 3.
		Run("""
			local h = LuaFramework.AssetDataHelper.getInstance()
			local calls = 0
			local function none(a) assert(a == nil); calls = calls + 1 end
			h:LoadItem("maps", "none", none)
			h:CreateView("ui", "none", "GameManager", none)
			-- a text asset is no prefab
			h:CreateView("maps", "m1", "GameManager", none)
			assert(calls == 3)
			""");
	}
}
