/*
 * Tests how Lua calls reach the Graphics overloads: the chosen overload and its converted
 * arguments are checked through the text that Graphics.lastCall holds after a call. Lua tables
 * become vectors, quaternions and arrays, and wrong arguments or writes to read-only properties
 * must raise Lua errors.
 */
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;

public class GraphicsTests : LuaTest
{
	/// <summary>
	/// Identity with a translation of 5, so the two matrices in an array can be told apart in the
	/// recorded text.
	/// </summary>
	static readonly Matrix4x4 moved = new Matrix4x4 { m00 = 1, m11 = 1, m22 = 1, m33 = 1, m03 = 5 };
	/// <summary>
	/// The text that lastCall shows for each of these arguments: parameter type and name, then the
	/// object's name and type.
	/// </summary>
	const string MeshArg = "Mesh mesh=m (UnityEngine.Mesh)", MatArg = "mat (UnityEngine.Material)", TexArg = "Texture source=t (UnityEngine.Texture)";

	public GraphicsTests()
	{
		L["mesh"] = new Mesh { name = "m" };
		L["mat"] = new Material { name = "mat" };
		L["tex"] = new Texture { name = "t" };
		L["rt"] = new RenderTexture { name = "rt" };
		L["m4"] = Matrix4x4.identity;
		L["moved"] = moved;
		L["rect"] = new Rect(0, 0, 1, 1);
		L["twoSided"] = ShadowCastingMode.TwoSided;
		Run("G = UnityEngine.Graphics");
	}

	string Call(string lua)
	{
		// Reset to null so that a chunk which never reaches Graphics gives null rather than an
		// earlier call.
		Graphics.lastCall = null;
		Run(lua);
		return Graphics.lastCall;
	}

	[Fact]
	public void DrawMeshPicksTheOverloadByArgumentTypes()
	{
		// A table with x, y and z becomes a Vector3, and one that also has w becomes a Quaternion.
		// The layer 3.9 arrives as Int32 3, so the fraction is dropped.
		Assert.Equal($"DrawMesh({MeshArg}, Matrix4x4 matrix={Matrix4x4.identity}, Material material={MatArg}, Int32 layer=3)", Call("G.DrawMesh(mesh, m4, mat, 3)"));
		Assert.Equal($"DrawMesh({MeshArg}, Vector3 position=(1, 2, 3), Quaternion rotation=(0, 0, 0, 1), Material material={MatArg}, Int32 layer=3)",
			Call("G.DrawMesh(mesh, {x=1, y=2, z=3}, {x=0, y=0, z=0, w=1}, mat, 3.9)"));
		// The last argument decides the overload: true selects the Boolean castShadows one, and an
		// enum value selects the ShadowCastingMode one.
		Assert.EndsWith("MaterialPropertyBlock properties=null, Boolean castShadows=True)", Call("G.DrawMesh(mesh, m4, mat, 0, nil, 0, nil, true)"));
		Assert.EndsWith("MaterialPropertyBlock properties=null, ShadowCastingMode castShadows=TwoSided)", Call("G.DrawMesh(mesh, m4, mat, 0, nil, 0, nil, twoSided)"));
	}

	[Fact]
	public void TextureCallsReachTheirOverloads()
	{
		// The overload follows the runtime type of the second argument, a Material here and a
		// RenderTexture in the next call.
		Assert.Equal($"Blit({TexArg}, Material mat={MatArg})", Call("G.Blit(tex, mat)"));
		Assert.Equal($"Blit({TexArg}, RenderTexture dest=rt (UnityEngine.RenderTexture))", Call("G.Blit(tex, rt)"));
		// The trailing tables are gathered into one Vector2 array.
		Assert.EndsWith("Vector2[] offsets=[(1, 2), (3, 4)])", Call("G.BlitMultiTap(tex, rt, mat, {x=1, y=2}, {x=3, y=4})"));
		Assert.EndsWith($"Matrix4x4[] matrices=[{Matrix4x4.identity}, {moved}])", Call("G.DrawMeshInstanced(mesh, 0, mat, {m4, moved})"));
		// ConvertTexture gives true with a target and false with nil.
		Assert.StartsWith("ConvertTexture(", Call("assert(G.ConvertTexture(tex, rt) == true and G.ConvertTexture(tex, nil) == false)"));
	}

	[Fact]
	public void WrongArgumentsAndReadOnlyPropertiesRaiseErrors()
	{
		// None of these calls may reach Graphics, so lastCall stays null. A Bounds table whose
		// fields are plain numbers is rejected, and activeColorBuffer can be read but not
		// assigned.
		Assert.Null(Call(@"local ok, err = pcall(G.DrawTexture, rect, tex, 1, 2, 3)
			assert(not ok and err:find('invalid arguments to method: UnityEngine.Graphics.DrawTexture', 1, true), err)
			assert(not pcall(G.DrawMeshInstancedIndirect, mesh, 0, mat, {center = 1, size = 2}, nil))
			assert(G.activeColorBuffer ~= nil and not pcall(function() G.activeColorBuffer = G.activeColorBuffer end))"));
	}

	[Fact]
	public void ActiveTierIsReadAndSetFromLua()
	{
		// Set from C# first, so the Lua read of the old tier can be checked.
		Graphics.activeTier = GraphicsTier.Tier2;
		L["tier3"] = GraphicsTier.Tier3;
		Run("before = G.activeTier G.activeTier = tier3 assert(G.activeTier == tier3)");
		Assert.Equal(GraphicsTier.Tier2, L["before"]);
		Assert.Equal(GraphicsTier.Tier3, Graphics.activeTier);
	}
}
