/*
 * Tests the map manager, which keeps one current map and one other map, each under an id, parses
 * map XML from a text asset, and looks a map up by its scene id. It also checks that managers
 * share one resource manager and that machines are created fresh each time.
 */
using LuaFramework;
using UnityEngine;
using Xunit;

public class MapTests : LuaTest
{
	public MapTests()
	{
		L["a"] = new TextAsset("<map><cell/></map>");
		L["b"] = new TextAsset("<map/>");
		// The unclosed tag makes parsing fail.
		L["bad"] = new TextAsset("<map>");
	}

	[Fact]
	public void LoadsOtherMapsAndClearsTheCurrentOne()
	{
		// ClearMap clears the current map only when the id matches it, so clearing 2 leaves the
		// other map. When both maps share id 3, MapByScene gives the other one, and clearing 3
		// removes only the current one. Loading id 5 into the current slot leaves the other map's
		// 3 in place.
		Run("""
			assert(not mapMgr.MapLoaded)
			mapMgr:LoadMap(1, a)
			local m = mapMgr:CurMap()
			assert(tostring(m) == "LuaFramework.Map" and mapMgr.MapLoaded)
			assert(rawequal(mapMgr:MapByScene(1), m) and mapMgr:MapByScene(2) == nil)
			mapMgr:LoadOtherMap(2, b)
			local o = mapMgr:MapByScene(2)
			assert(tostring(o) == "LuaFramework.Map" and not rawequal(o, m))
			assert(rawequal(mapMgr:CurMap(), m) and mapMgr.MapLoaded)
			mapMgr:ClearMap(2)
			assert(rawequal(mapMgr:CurMap(), m) and mapMgr.MapLoaded and rawequal(mapMgr:MapByScene(2), o))
			mapMgr:ClearMap(1)
			assert(mapMgr:CurMap() == nil and not mapMgr.MapLoaded and mapMgr:MapByScene(1) == nil)
			assert(rawequal(mapMgr:MapByScene(2), o))
			-- a map that goes removes its own id only, not the other node's map of that id
			mapMgr:LoadMap(3, a)
			mapMgr:LoadOtherMap(3, b)
			local p = mapMgr:MapByScene(3)
			mapMgr:ClearMap(3)
			assert(rawequal(mapMgr:MapByScene(3), p))
			mapMgr:LoadMap(3, a)
			mapMgr:LoadOtherMap(4, b)
			assert(rawequal(mapMgr:MapByScene(3), mapMgr:CurMap()))
			mapMgr:LoadOtherMap(3, b)
			p = mapMgr:MapByScene(3)
			mapMgr:LoadMap(5, a)
			assert(rawequal(mapMgr:MapByScene(3), p))
			""");
	}

	[Fact]
	public void ALoadReplacesItsNodeOnlyOnceTheXmlParses()
	{
		// Each slot holds one map, so a load replaces that slot's old id: 3 replaces 1, and 4
		// replaces 2. A load whose XML fails raises an error and keeps the earlier map and its id.
		Run("""
			mapMgr:LoadMap(1, a)
			mapMgr:LoadMap(3, a)
			local m = mapMgr:CurMap()
			assert(mapMgr:MapByScene(1) == nil and rawequal(mapMgr:MapByScene(3), m))
			mapMgr:LoadOtherMap(2, b)
			mapMgr:LoadOtherMap(4, b)
			local o = mapMgr:MapByScene(4)
			assert(mapMgr:MapByScene(2) == nil and o ~= nil)
			assert(not pcall(mapMgr.LoadMap, mapMgr, 5, bad))
			assert(rawequal(mapMgr:CurMap(), m) and mapMgr.MapLoaded)
			assert(rawequal(mapMgr:MapByScene(3), m) and mapMgr:MapByScene(5) == nil)
			assert(not pcall(mapMgr.LoadOtherMap, mapMgr, 6, bad))
			assert(rawequal(mapMgr:MapByScene(4), o) and mapMgr:MapByScene(6) == nil)
			""");
	}

	[Fact]
	public void ManagersReachTheResourceManagerOfTheirObject()
	{
		// mapMgr and machineMgr both reach the ResourceManager component on their own object.
		Run("rm = mapMgr.ResManager; assert(rawequal(rm, machineMgr.ResManager))");
		Assert.Same(((Manager)L["mapMgr"]).gameObject.GetComponent<ResourceManager>(), L["rm"]);
		Assert.NotNull(L["rm"]);
	}

	[Fact]
	public void EachCreateMachineGivesANewMachine()
	{
		// Two calls give two distinct machines.
		Run("""
			local x, y = machineMgr:CreateMachine(), machineMgr:CreateMachine()
			assert(tostring(x) == "LuaFramework.GameStateMachine" and y ~= nil and not rawequal(x, y))
			""");
	}
}
