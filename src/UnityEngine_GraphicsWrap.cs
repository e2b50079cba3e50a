/*
 * Exposes the static members of UnityEngine.Graphics to Lua scripts through the LuaInterface
 * binding layer. Register adds one native callback per Lua-visible name to a class table on a
 * LuaState. When Lua calls a name, most callbacks read the argument count with lua_gettop, try
 * their overload branches in order, take the first whose count and per-slot types match, convert
 * each stack slot to its C# type, and forward to Graphics. Each callback returns how many results
 * it left on the Lua stack. Argument mismatches raise a Lua error via luaL_throw, and C#
 * exceptions become Lua errors via toluaL_exception; no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Static holder for the binding: Register must run against a LuaState before Lua can reach any of
/// the private callbacks below, which are only referenced from the table entries Register creates.
/// Every callback takes the raw Lua state pointer and works purely on its stack, so the class has
/// no fields of its own.
/// </summary>
public class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// Installs the Graphics bindings into the given LuaState. All RegFunction and RegVar calls sit
	/// between BeginClass and EndClass so they attach to the class that BeginClass opened. A name
	/// registered here is what Lua code writes, for example Graphics.Blit, and each name maps to
	/// exactly one callback that does its own overload dispatch.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class entry for UnityEngine.Graphics with System.Object given as its base type
		// and null for the third argument.
		L.BeginClass(typeof(UnityEngine.Graphics), typeof(System.Object), null);
		L.RegFunction("DrawMesh", DrawMesh);
		L.RegFunction("DrawProcedural", DrawProcedural);
		L.RegFunction("DrawProceduralIndirect", DrawProceduralIndirect);
		L.RegFunction("DrawMeshInstanced", DrawMeshInstanced);
		L.RegFunction("DrawMeshInstancedIndirect", DrawMeshInstancedIndirect);
		L.RegFunction("DrawTexture", DrawTexture);
		L.RegFunction("ExecuteCommandBuffer", ExecuteCommandBuffer);
		L.RegFunction("Blit", Blit);
		L.RegFunction("BlitMultiTap", BlitMultiTap);
		L.RegFunction("SetRandomWriteTarget", SetRandomWriteTarget);
		L.RegFunction("ClearRandomWriteTargets", ClearRandomWriteTargets);
		L.RegFunction("SetRenderTarget", SetRenderTarget);
		L.RegFunction("CopyTexture", CopyTexture);
		L.RegFunction("ConvertTexture", ConvertTexture);
		L.RegFunction("DrawMeshNow", DrawMeshNow);
		// "New" is bound to the constructor wrapper, so Lua builds an instance with Graphics.New()
		// rather than by calling the type table directly.
		L.RegFunction("New", _CreateUnityEngine_Graphics);
		// __tostring is the Lua metamethod used by tostring(); it is routed to the shared
		// ToLua.op_ToString helper instead of a Graphics-specific callback.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter registers the property as read-only from Lua: activeColorBuffer and
		// activeDepthBuffer get only getters, while activeTier below gets both a getter and a
		// setter.
		L.RegVar("activeColorBuffer", get_activeColorBuffer, null);
		L.RegVar("activeDepthBuffer", get_activeDepthBuffer, null);
		L.RegVar("activeTier", get_activeTier, set_activeTier);
		L.EndClass();
	}

	/// <summary>
	/// Constructor callback behind Graphics.New. It accepts only a call with no arguments;
	/// Graphics.New() pushes a fresh instance and returns 1, while Graphics.New(1) or any other
	/// argument count reaches the error branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_Graphics(IntPtr L)
	{
		try
		{
			// lua_gettop gives the index of the top stack slot, which at entry equals the number
			// of arguments Lua passed to this callback.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				UnityEngine.Graphics o = new UnityEngine.Graphics();
				// Pushing the new object leaves it on the stack; returning 1 tells Lua that
				// exactly this one value is the call's result.
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message; its return value is passed
				// back only to satisfy the int signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Graphics.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception thrown while building or pushing the object is converted into a Lua
			// error here so it does not cross the native boundary as a managed exception.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.DrawMesh with twenty-two overload branches, covering argument counts
	/// from 4 to 12. Two families exist: the matrix form (mesh, Matrix4x4, material, layer, ...)
	/// and the position form (mesh, Vector3, Quaternion, material, layer, ...), which uses one more
	/// slot, so every later parameter sits one slot further right. Within one count the branches
	/// are tested top to bottom, and the first type match wins.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMesh(IntPtr L)
	{
		try
		{
			// The count is read once and compared in every branch condition; the &&
			// short-circuits, so CheckTypes runs only for branches whose arity already matches.
			int num = LuaDLL.lua_gettop(L);
			// CheckTypes compares the types of slots 1 through 4 against the listed types before
			// any conversion happens, which is why the body can cast ToObject results directly
			// without its own checks.
			if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int)))
			{
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material = (UnityEngine.Material)ToLua.ToObject(L, 3);
				// lua_tonumber yields a double and the cast truncates toward zero: a layer of 3.9
				// becomes 3 and -0.5 becomes 0. Every int parameter in this file is read the same
				// way.
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.DrawMesh(mesh, matrix, material, layer);
				return 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(int)))
			{
				// Same count of 5 as the next branch: slot 2 is tested as Vector3 here and as
				// Matrix4x4 there, so the slot-2 type alone decides which DrawMesh overload is
				// called. Vector3 and Quaternion use the dedicated ToVector3 and ToQuaternion
				// readers instead of ToObject.
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer2 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Graphics.DrawMesh(mesh2, position, rotation, material2, layer2);
				return 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera)))
			{
				// Matrix form with a trailing Camera at slot 5; it is reached only when the
				// position-form check for count 5 failed.
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix2 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material3 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer3 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				UnityEngine.Graphics.DrawMesh(mesh3, matrix2, material3, layer3, camera);
				return 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int)))
			{
				UnityEngine.Mesh mesh4 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix3 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material4 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer4 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera2 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				// submeshIndex comes from slot 6 in the matrix form; in the position form the same
				// parameter is at slot 7.
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Graphics.DrawMesh(mesh4, matrix3, material4, layer4, camera2, submeshIndex);
				return 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera)))
			{
				UnityEngine.Mesh mesh5 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position2 = ToLua.ToVector3(L, 2);
				Quaternion rotation2 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material5 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer5 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera3 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawMesh(mesh5, position2, rotation2, material5, layer5, camera3);
				return 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock)))
			{
				// Two branches have count 7: here slot 7 must be a MaterialPropertyBlock after the
				// matrix-form submesh index, while the next branch expects the position form with
				// an int submesh index at slot 7.
				UnityEngine.Mesh mesh6 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix4 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material6 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer6 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera4 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex2 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawMesh(mesh6, matrix4, material6, layer6, camera4, submeshIndex2, properties);
				return 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int)))
			{
				// Position-form counterpart of the 6-argument matrix branch, extended by the
				// submesh index; camera sits at slot 6 and submeshIndex at slot 7.
				UnityEngine.Mesh mesh7 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position3 = ToLua.ToVector3(L, 2);
				Quaternion rotation3 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material7 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer7 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera5 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex3 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Graphics.DrawMesh(mesh7, position3, rotation3, material7, layer7, camera5, submeshIndex3);
				return 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(bool)))
			{
				// Three branches share count 8. This one needs a bool at slot 8, the third needs a
				// ShadowCastingMode there, and the middle one is the position form ending in a
				// MaterialPropertyBlock. Passing true selects this branch, while passing an enum
				// value selects the ShadowCastingMode branch.
				UnityEngine.Mesh mesh8 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix5 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material8 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer8 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera6 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex4 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties2 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				// lua_toboolean follows Lua truthiness: only nil and false give false, every other
				// value gives true.
				bool castShadows = LuaDLL.lua_toboolean(L, 8);
				UnityEngine.Graphics.DrawMesh(mesh8, matrix5, material8, layer8, camera6, submeshIndex4, properties2, castShadows);
				return 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock)))
			{
				// Position form with eight arguments: the property block is read from slot 8 here,
				// one slot later than in the matrix form.
				UnityEngine.Mesh mesh9 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position4 = ToLua.ToVector3(L, 2);
				Quaternion rotation4 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material9 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer9 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera7 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex5 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties3 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawMesh(mesh9, position4, rotation4, material9, layer9, camera7, submeshIndex5, properties3);
				return 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode)))
			{
				UnityEngine.Mesh mesh10 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix6 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material10 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer10 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera8 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex6 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties4 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				// The ShadowCastingMode value is read as a boxed object and unboxed by the cast;
				// the preceding CheckTypes is what ensures slot 8 holds that enum.
				UnityEngine.Rendering.ShadowCastingMode castShadows2 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawMesh(mesh10, matrix6, material10, layer10, camera8, submeshIndex6, properties4, castShadows2);
				return 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(bool), typeof(bool)))
			{
				// Four branches share count 9; they differ in whether slot 2 is a matrix or a
				// position and whether the shadow setting is a bool or a ShadowCastingMode. This
				// first one is the matrix form with bools at slots 8 and 9.
				UnityEngine.Mesh mesh11 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix7 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material11 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer11 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera9 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex7 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties5 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows3 = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawMesh(mesh11, matrix7, material11, layer11, camera9, submeshIndex7, properties5, castShadows3, receiveShadows);
				return 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(bool)))
			{
				// Position form with a single trailing bool at slot 9 after the property block;
				// that bool is forwarded as the ninth argument of DrawMesh.
				UnityEngine.Mesh mesh12 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position5 = ToLua.ToVector3(L, 2);
				Quaternion rotation5 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material12 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer12 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera10 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex8 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawMesh(mesh12, position5, rotation5, material12, layer12, camera10, submeshIndex8, properties6, receiveShadows2);
				return 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool)))
			{
				// Matrix form whose shadow setting is the ShadowCastingMode enum at slot 8,
				// followed by a bool at slot 9.
				UnityEngine.Mesh mesh13 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix8 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material13 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer13 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera11 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex9 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties7 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows4 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawMesh(mesh13, matrix8, material13, layer13, camera11, submeshIndex9, properties7, castShadows4, receiveShadows3);
				return 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode)))
			{
				// Position form ending in ShadowCastingMode at slot 9, read as a boxed enum like
				// the matrix-form branches.
				UnityEngine.Mesh mesh14 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position6 = ToLua.ToVector3(L, 2);
				Quaternion rotation6 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material14 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer14 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera12 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex10 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties8 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows5 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawMesh(mesh14, position6, rotation6, material14, layer14, camera12, submeshIndex10, properties8, castShadows5);
				return 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(bool), typeof(bool), typeof(bool)))
			{
				// Four branches share count 10. This matrix-form one reads three consecutive bools
				// at slots 8, 9 and 10 and forwards them in that order.
				UnityEngine.Mesh mesh15 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix9 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material15 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer15 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera13 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex11 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties9 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows6 = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows4 = LuaDLL.lua_toboolean(L, 9);
				bool useLightProbes = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Graphics.DrawMesh(mesh15, matrix9, material15, layer15, camera13, submeshIndex11, properties9, castShadows6, receiveShadows4, useLightProbes);
				return 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(bool), typeof(bool)))
			{
				// Position form with two trailing bools at slots 9 and 10.
				UnityEngine.Mesh mesh16 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position7 = ToLua.ToVector3(L, 2);
				Quaternion rotation7 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material16 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer16 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera14 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex12 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties10 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool receiveShadows5 = LuaDLL.lua_toboolean(L, 9);
				bool useLightProbes2 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Graphics.DrawMesh(mesh16, position7, rotation7, material16, layer16, camera14, submeshIndex12, properties10, receiveShadows5, useLightProbes2);
				return 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool)))
			{
				// Position form using ShadowCastingMode at slot 9 and a bool at slot 10.
				UnityEngine.Mesh mesh17 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position8 = ToLua.ToVector3(L, 2);
				Quaternion rotation8 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material17 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer17 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera15 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex13 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties11 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows6 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Graphics.DrawMesh(mesh17, position8, rotation8, material17, layer17, camera15, submeshIndex13, properties11, castShadows7, receiveShadows6);
				return 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.Camera), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool), typeof(UnityEngine.Transform)))
			{
				// Matrix form with a Transform at slot 10 that is forwarded as the probe anchor;
				// this is the only 10-argument branch taking a Transform, so a Transform in slot
				// 10 selects it.
				UnityEngine.Mesh mesh18 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix10 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material18 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer18 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera16 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex14 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties12 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows7 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Transform probeAnchor = (UnityEngine.Transform)ToLua.ToObject(L, 10);
				UnityEngine.Graphics.DrawMesh(mesh18, matrix10, material18, layer18, camera16, submeshIndex14, properties12, castShadows8, receiveShadows7, probeAnchor);
				return 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.Mesh),
				typeof(UnityEngine.Vector3),
				typeof(UnityEngine.Quaternion),
				typeof(UnityEngine.Material),
				typeof(int),
				typeof(UnityEngine.Camera),
				typeof(int),
				typeof(UnityEngine.MaterialPropertyBlock),
				typeof(bool),
				typeof(bool),
				typeof(bool)
			}))
			{
				// From 11 types upward the type list is written as an explicit Type array; its
				// entries must stay in slot order 1 to 11, because CheckTypes matches them against
				// the stack from index 1. This branch is the position form with three bools at
				// slots 9 to 11.
				UnityEngine.Mesh mesh19 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position9 = ToLua.ToVector3(L, 2);
				Quaternion rotation9 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material19 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer19 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera17 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex15 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties13 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows9 = LuaDLL.lua_toboolean(L, 9);
				bool receiveShadows8 = LuaDLL.lua_toboolean(L, 10);
				bool useLightProbes3 = LuaDLL.lua_toboolean(L, 11);
				UnityEngine.Graphics.DrawMesh(mesh19, position9, rotation9, material19, layer19, camera17, submeshIndex15, properties13, castShadows9, receiveShadows8, useLightProbes3);
				return 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.Mesh),
				typeof(UnityEngine.Vector3),
				typeof(UnityEngine.Quaternion),
				typeof(UnityEngine.Material),
				typeof(int),
				typeof(UnityEngine.Camera),
				typeof(int),
				typeof(UnityEngine.MaterialPropertyBlock),
				typeof(UnityEngine.Rendering.ShadowCastingMode),
				typeof(bool),
				typeof(UnityEngine.Transform)
			}))
			{
				// Position form with ShadowCastingMode, a receive-shadows bool, and a Transform at
				// slot 11 as the probe anchor.
				UnityEngine.Mesh mesh20 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position10 = ToLua.ToVector3(L, 2);
				Quaternion rotation10 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material20 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer20 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera18 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex16 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties14 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows10 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows9 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Transform probeAnchor2 = (UnityEngine.Transform)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMesh(mesh20, position10, rotation10, material20, layer20, camera18, submeshIndex16, properties14, castShadows10, receiveShadows9, probeAnchor2);
				return 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.Mesh),
				typeof(UnityEngine.Matrix4x4),
				typeof(UnityEngine.Material),
				typeof(int),
				typeof(UnityEngine.Camera),
				typeof(int),
				typeof(UnityEngine.MaterialPropertyBlock),
				typeof(UnityEngine.Rendering.ShadowCastingMode),
				typeof(bool),
				typeof(UnityEngine.Transform),
				typeof(bool)
			}))
			{
				// Matrix form with every optional parameter; it ends with the probe anchor at slot
				// 10 and a bool at slot 11.
				UnityEngine.Mesh mesh21 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix11 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Material material21 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer21 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera19 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex17 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties15 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows11 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows10 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Transform probeAnchor3 = (UnityEngine.Transform)ToLua.ToObject(L, 10);
				bool useLightProbes4 = LuaDLL.lua_toboolean(L, 11);
				UnityEngine.Graphics.DrawMesh(mesh21, matrix11, material21, layer21, camera19, submeshIndex17, properties15, castShadows11, receiveShadows10, probeAnchor3, useLightProbes4);
				return 0;
			}
			else if (num == 12 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.Mesh),
				typeof(UnityEngine.Vector3),
				typeof(UnityEngine.Quaternion),
				typeof(UnityEngine.Material),
				typeof(int),
				typeof(UnityEngine.Camera),
				typeof(int),
				typeof(UnityEngine.MaterialPropertyBlock),
				typeof(UnityEngine.Rendering.ShadowCastingMode),
				typeof(bool),
				typeof(UnityEngine.Transform),
				typeof(bool)
			}))
			{
				// Twelve arguments only fit the position form with every optional parameter, so
				// this is the single 12-argument branch and the largest count DrawMesh accepts.
				UnityEngine.Mesh mesh22 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position11 = ToLua.ToVector3(L, 2);
				Quaternion rotation11 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material22 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer22 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera20 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex18 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties16 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows12 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows11 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Transform probeAnchor4 = (UnityEngine.Transform)ToLua.ToObject(L, 11);
				bool useLightProbes5 = LuaDLL.lua_toboolean(L, 12);
				UnityEngine.Graphics.DrawMesh(mesh22, position11, rotation11, material22, layer22, camera20, submeshIndex18, properties16, castShadows12, receiveShadows11, probeAnchor4, useLightProbes5);
				return 0;
			}
			else
			{
				// Reached when no branch matched, for example with 3 arguments, more than 12, or a
				// correct count with a wrong type in some slot.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMesh");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown by the conversions or by Graphics.DrawMesh itself are turned into
			// Lua errors here.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.DrawProcedural: 2 arguments give topology and vertex count, and 3
	/// arguments add an instance count. Any other count, or a slot of the wrong type, raises a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProcedural(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.MeshTopology), typeof(int)))
			{
				// MeshTopology is an enum, read as a boxed object and unboxed by the cast after
				// CheckTypes has matched slot 1.
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)ToLua.ToObject(L, 1);
				int vertexCount = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Graphics.DrawProcedural(topology, vertexCount);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.MeshTopology), typeof(int), typeof(int)))
			{
				UnityEngine.MeshTopology topology2 = (UnityEngine.MeshTopology)ToLua.ToObject(L, 1);
				int vertexCount2 = (int)LuaDLL.lua_tonumber(L, 2);
				// instanceCount is truncated from the Lua number like the other ints, so 2.5
				// becomes 2.
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.DrawProcedural(topology2, vertexCount2, instanceCount);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProcedural");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.DrawProceduralIndirect. The draw parameters come from the
	/// ComputeBuffer at slot 2, and an optional third argument gives the argsOffset into that
	/// buffer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProceduralIndirect(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.MeshTopology), typeof(UnityEngine.ComputeBuffer)))
			{
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)ToLua.ToObject(L, 1);
				UnityEngine.ComputeBuffer bufferWithArgs = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.DrawProceduralIndirect(topology, bufferWithArgs);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.MeshTopology), typeof(UnityEngine.ComputeBuffer), typeof(int)))
			{
				UnityEngine.MeshTopology topology2 = (UnityEngine.MeshTopology)ToLua.ToObject(L, 1);
				UnityEngine.ComputeBuffer bufferWithArgs2 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				// argsOffset is read only in the 3-argument form; the 2-argument branch calls the
				// overload that has no offset parameter.
				int argsOffset = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.DrawProceduralIndirect(topology2, bufferWithArgs2, argsOffset);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProceduralIndirect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.DrawMeshInstanced with two families keyed on slot 4: a Matrix4x4
	/// array, which is followed by an explicit instance count at slot 5, or a List of Matrix4x4,
	/// which has no count. Because of that count, the same parameter sits one slot later in array
	/// branches than in list branches; for example, the layer is read from slot 9 in the array form
	/// but from slot 8 in the list form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshInstanced(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Both 4-argument branches differ only in the slot-4 type; the array check is tried
			// before the List check.
			if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Matrix4x4[])))
			{
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material = (UnityEngine.Material)ToLua.ToObject(L, 3);
				// CheckObjectArray builds the Matrix4x4 array from slot 4, whereas the List
				// branches cast the ToObject result directly.
				UnityEngine.Matrix4x4[] matrices = ToLua.CheckObjectArray<UnityEngine.Matrix4x4>(L, 4);
				UnityEngine.Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices);
				return 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(List<UnityEngine.Matrix4x4>)))
			{
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex2 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				// The list is taken as the object held in slot 4, not rebuilt element by element
				// as the array form is.
				List<UnityEngine.Matrix4x4> matrices2 = (List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.Graphics.DrawMeshInstanced(mesh2, submeshIndex2, material2, matrices2);
				return 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Matrix4x4[]), typeof(int)))
			{
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex3 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material3 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Matrix4x4[] matrices3 = ToLua.CheckObjectArray<UnityEngine.Matrix4x4>(L, 4);
				// count is the array form's explicit instance count from slot 5.
				int count = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Graphics.DrawMeshInstanced(mesh3, submeshIndex3, material3, matrices3, count);
				return 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(List<UnityEngine.Matrix4x4>), typeof(UnityEngine.MaterialPropertyBlock)))
			{
				// Count 5 has two shapes: the array form with an int count at slot 5, or the list
				// form with a MaterialPropertyBlock at slot 5.
				UnityEngine.Mesh mesh4 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex4 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material4 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				List<UnityEngine.Matrix4x4> matrices4 = (List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Graphics.DrawMeshInstanced(mesh4, submeshIndex4, material4, matrices4, properties);
				return 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(List<UnityEngine.Matrix4x4>), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode)))
			{
				// List form with a property block at slot 5 and a ShadowCastingMode at slot 6.
				UnityEngine.Mesh mesh5 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex5 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material5 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				List<UnityEngine.Matrix4x4> matrices5 = (List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties2 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawMeshInstanced(mesh5, submeshIndex5, material5, matrices5, properties2, castShadows);
				return 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Matrix4x4[]), typeof(int), typeof(UnityEngine.MaterialPropertyBlock)))
			{
				// Array form with count 6: count at slot 5 and property block at slot 6, one slot
				// later than in the list form.
				UnityEngine.Mesh mesh6 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex6 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material6 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Matrix4x4[] matrices6 = ToLua.CheckObjectArray<UnityEngine.Matrix4x4>(L, 4);
				int count2 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties3 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawMeshInstanced(mesh6, submeshIndex6, material6, matrices6, count2, properties3);
				return 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(List<UnityEngine.Matrix4x4>), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool)))
			{
				// List form at count 7, adding the receive-shadows bool at slot 7.
				UnityEngine.Mesh mesh7 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex7 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material7 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				List<UnityEngine.Matrix4x4> matrices7 = (List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties4 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows2 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 7);
				UnityEngine.Graphics.DrawMeshInstanced(mesh7, submeshIndex7, material7, matrices7, properties4, castShadows2, receiveShadows);
				return 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Matrix4x4[]), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode)))
			{
				// Array form at count 7, where slot 7 holds the ShadowCastingMode instead of a
				// bool.
				UnityEngine.Mesh mesh8 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex8 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material8 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Matrix4x4[] matrices8 = ToLua.CheckObjectArray<UnityEngine.Matrix4x4>(L, 4);
				int count3 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties5 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Rendering.ShadowCastingMode castShadows3 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawMeshInstanced(mesh8, submeshIndex8, material8, matrices8, count3, properties5, castShadows3);
				return 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Matrix4x4[]), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool)))
			{
				// Array form at count 8 ending in the bool at slot 8.
				UnityEngine.Mesh mesh9 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex9 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material9 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Matrix4x4[] matrices9 = ToLua.CheckObjectArray<UnityEngine.Matrix4x4>(L, 4);
				int count4 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Rendering.ShadowCastingMode castShadows4 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 8);
				UnityEngine.Graphics.DrawMeshInstanced(mesh9, submeshIndex9, material9, matrices9, count4, properties6, castShadows4, receiveShadows2);
				return 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(List<UnityEngine.Matrix4x4>), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool), typeof(int)))
			{
				// List form at count 8, where the layer int follows the bool at slot 8.
				UnityEngine.Mesh mesh10 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex10 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material10 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				List<UnityEngine.Matrix4x4> matrices10 = (List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties7 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows5 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 7);
				int layer = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Graphics.DrawMeshInstanced(mesh10, submeshIndex10, material10, matrices10, properties7, castShadows5, receiveShadows3, layer);
				return 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Matrix4x4[]), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool), typeof(int)))
			{
				// Array form at count 9 with the layer at slot 9.
				UnityEngine.Mesh mesh11 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex11 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material11 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Matrix4x4[] matrices11 = ToLua.CheckObjectArray<UnityEngine.Matrix4x4>(L, 4);
				int count5 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties8 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Rendering.ShadowCastingMode castShadows6 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows4 = LuaDLL.lua_toboolean(L, 8);
				int layer2 = (int)LuaDLL.lua_tonumber(L, 9);
				UnityEngine.Graphics.DrawMeshInstanced(mesh11, submeshIndex11, material11, matrices11, count5, properties8, castShadows6, receiveShadows4, layer2);
				return 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(List<UnityEngine.Matrix4x4>), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool), typeof(int), typeof(UnityEngine.Camera)))
			{
				// List form at count 9 with a Camera at slot 9; this is the longest list-form
				// call.
				UnityEngine.Mesh mesh12 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex12 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material12 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				List<UnityEngine.Matrix4x4> matrices12 = (List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties9 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows5 = LuaDLL.lua_toboolean(L, 7);
				int layer3 = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawMeshInstanced(mesh12, submeshIndex12, material12, matrices12, properties9, castShadows7, receiveShadows5, layer3, camera);
				return 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Matrix4x4[]), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool), typeof(int), typeof(UnityEngine.Camera)))
			{
				// Array form at count 10 with every parameter, ending in the Camera at slot 10; it
				// is the largest count this method accepts.
				UnityEngine.Mesh mesh13 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex13 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material13 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Matrix4x4[] matrices13 = ToLua.CheckObjectArray<UnityEngine.Matrix4x4>(L, 4);
				int count6 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties10 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Rendering.ShadowCastingMode castShadows8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows6 = LuaDLL.lua_toboolean(L, 8);
				int layer4 = (int)LuaDLL.lua_tonumber(L, 9);
				UnityEngine.Camera camera2 = (UnityEngine.Camera)ToLua.ToObject(L, 10);
				UnityEngine.Graphics.DrawMeshInstanced(mesh13, submeshIndex13, material13, matrices13, count6, properties10, castShadows8, receiveShadows6, layer4, camera2);
				return 0;
			}
			else
			{
				// Covers counts below 4, above 10, or any matching count whose slot types fit no
				// branch.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstanced");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.DrawMeshInstancedIndirect. Each branch is the previous one plus one
	/// trailing parameter, so the argument count alone selects the overload, from 5 (mesh, submesh,
	/// material, bounds, args buffer) up to 11 (ending with a Camera).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshInstancedIndirect(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 5 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Bounds), typeof(UnityEngine.ComputeBuffer)))
			{
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material = (UnityEngine.Material)ToLua.ToObject(L, 3);
				// Bounds is read with the dedicated ToBounds reader rather than ToObject.
				Bounds bounds = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs);
				return 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Bounds), typeof(UnityEngine.ComputeBuffer), typeof(int)))
			{
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex2 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				Bounds bounds2 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs2 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				// argsOffset at slot 6 is forwarded as the offset into the args buffer read from
				// slot 5.
				int argsOffset = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh2, submeshIndex2, material2, bounds2, bufferWithArgs2, argsOffset);
				return 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Bounds), typeof(UnityEngine.ComputeBuffer), typeof(int), typeof(UnityEngine.MaterialPropertyBlock)))
			{
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex3 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material3 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				Bounds bounds3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs3 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset2 = (int)LuaDLL.lua_tonumber(L, 6);
				// The MaterialPropertyBlock enters at slot 7, after the offset.
				UnityEngine.MaterialPropertyBlock properties = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh3, submeshIndex3, material3, bounds3, bufferWithArgs3, argsOffset2, properties);
				return 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Bounds), typeof(UnityEngine.ComputeBuffer), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode)))
			{
				UnityEngine.Mesh mesh4 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex4 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material4 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				Bounds bounds4 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset3 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties2 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				// ShadowCastingMode at slot 8 is unboxed from the Lua-side object.
				UnityEngine.Rendering.ShadowCastingMode castShadows = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh4, submeshIndex4, material4, bounds4, bufferWithArgs4, argsOffset3, properties2, castShadows);
				return 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Bounds), typeof(UnityEngine.ComputeBuffer), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool)))
			{
				UnityEngine.Mesh mesh5 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex5 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material5 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				Bounds bounds5 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs5 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset4 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties3 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows2 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh5, submeshIndex5, material5, bounds5, bufferWithArgs5, argsOffset4, properties3, castShadows2, receiveShadows);
				return 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(int), typeof(UnityEngine.Material), typeof(UnityEngine.Bounds), typeof(UnityEngine.ComputeBuffer), typeof(int), typeof(UnityEngine.MaterialPropertyBlock), typeof(UnityEngine.Rendering.ShadowCastingMode), typeof(bool), typeof(int)))
			{
				UnityEngine.Mesh mesh6 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex6 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material6 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				Bounds bounds6 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs6 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties4 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows3 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 9);
				// Layer is an int at slot 10, truncated from the Lua number like the other ints.
				int layer = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh6, submeshIndex6, material6, bounds6, bufferWithArgs6, argsOffset5, properties4, castShadows3, receiveShadows2, layer);
				return 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.Mesh),
				typeof(int),
				typeof(UnityEngine.Material),
				typeof(UnityEngine.Bounds),
				typeof(UnityEngine.ComputeBuffer),
				typeof(int),
				typeof(UnityEngine.MaterialPropertyBlock),
				typeof(UnityEngine.Rendering.ShadowCastingMode),
				typeof(bool),
				typeof(int),
				typeof(UnityEngine.Camera)
			}))
			{
				UnityEngine.Mesh mesh7 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				int submeshIndex7 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Material material7 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				Bounds bounds7 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs7 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset6 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties5 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows4 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 9);
				int layer2 = (int)LuaDLL.lua_tonumber(L, 10);
				// Camera at slot 11 is the last slot this dispatcher reads.
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh7, submeshIndex7, material7, bounds7, bufferWithArgs7, argsOffset6, properties5, castShadows4, receiveShadows3, layer2, camera);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstancedIndirect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.DrawTexture. Accepted counts are 2, 3, 4, 6, 7, 8, 9 and 10, so a
	/// 5-argument call always reaches the error branch. At counts 7, 8 and 9 more than one branch
	/// exists, and the slot-3 type (a source Rect or an int border) splits the families.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawTexture(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture)))
			{
				// Rect is read through ToObject and unboxed by the cast, unlike Vector3 and Color,
				// which have dedicated readers.
				Rect screenRect = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.DrawTexture(screenRect, texture);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Material)))
			{
				Rect screenRect2 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture2 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				UnityEngine.Material mat = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Graphics.DrawTexture(screenRect2, texture2, mat);
				return 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Material), typeof(int)))
			{
				Rect screenRect3 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture3 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				UnityEngine.Material mat2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				// pass is forwarded with the material as the shader pass index, truncated to an
				// int.
				int pass = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.DrawTexture(screenRect3, texture3, mat2, pass);
				return 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(int), typeof(int), typeof(int), typeof(int)))
			{
				Rect screenRect4 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture4 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				// The four border ints are read in the order left, right, top, bottom from slots 3
				// to 6, and passed in that same order.
				int leftBorder = (int)LuaDLL.lua_tonumber(L, 3);
				int rightBorder = (int)LuaDLL.lua_tonumber(L, 4);
				int topBorder = (int)LuaDLL.lua_tonumber(L, 5);
				int bottomBorder = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Graphics.DrawTexture(screenRect4, texture4, leftBorder, rightBorder, topBorder, bottomBorder);
				return 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Rect), typeof(int), typeof(int), typeof(int), typeof(int)))
			{
				// Two branches have count 7: this one needs a source Rect at slot 3 with borders
				// at 4 to 7, while the next has borders at 3 to 6 and a Material at slot 7.
				Rect screenRect5 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture5 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				Rect sourceRect = (Rect)ToLua.ToObject(L, 3);
				int leftBorder2 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder2 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder2 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder2 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Graphics.DrawTexture(screenRect5, texture5, sourceRect, leftBorder2, rightBorder2, topBorder2, bottomBorder2);
				return 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(int), typeof(int), typeof(int), typeof(int), typeof(UnityEngine.Material)))
			{
				// Borders start at slot 3 here because there is no source Rect, which leaves the
				// Material at slot 7.
				Rect screenRect6 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture6 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				int leftBorder3 = (int)LuaDLL.lua_tonumber(L, 3);
				int rightBorder3 = (int)LuaDLL.lua_tonumber(L, 4);
				int topBorder3 = (int)LuaDLL.lua_tonumber(L, 5);
				int bottomBorder3 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Material mat3 = (UnityEngine.Material)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawTexture(screenRect6, texture6, leftBorder3, rightBorder3, topBorder3, bottomBorder3, mat3);
				return 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Rect), typeof(int), typeof(int), typeof(int), typeof(int), typeof(UnityEngine.Color)))
			{
				// Three branches have count 8: source Rect with Color at slot 8, borders with
				// Material and pass, or source Rect with Material at slot 8.
				Rect screenRect7 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture7 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				Rect sourceRect2 = (Rect)ToLua.ToObject(L, 3);
				int leftBorder4 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder4 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder4 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder4 = (int)LuaDLL.lua_tonumber(L, 7);
				// ToColor reads slot 8 as a UnityEngine.Color value.
				Color color = ToLua.ToColor(L, 8);
				UnityEngine.Graphics.DrawTexture(screenRect7, texture7, sourceRect2, leftBorder4, rightBorder4, topBorder4, bottomBorder4, color);
				return 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(int), typeof(int), typeof(int), typeof(int), typeof(UnityEngine.Material), typeof(int)))
			{
				// Border form at count 8 whose Material at slot 7 is followed by a pass index at
				// slot 8.
				Rect screenRect8 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture8 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				int leftBorder5 = (int)LuaDLL.lua_tonumber(L, 3);
				int rightBorder5 = (int)LuaDLL.lua_tonumber(L, 4);
				int topBorder5 = (int)LuaDLL.lua_tonumber(L, 5);
				int bottomBorder5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Material mat4 = (UnityEngine.Material)ToLua.ToObject(L, 7);
				int pass2 = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Graphics.DrawTexture(screenRect8, texture8, leftBorder5, rightBorder5, topBorder5, bottomBorder5, mat4, pass2);
				return 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Rect), typeof(int), typeof(int), typeof(int), typeof(int), typeof(UnityEngine.Material)))
			{
				// Source-Rect form at count 8 with a Material instead of a Color at slot 8.
				Rect screenRect9 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture9 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				Rect sourceRect3 = (Rect)ToLua.ToObject(L, 3);
				int leftBorder6 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder6 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder6 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder6 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Material mat5 = (UnityEngine.Material)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawTexture(screenRect9, texture9, sourceRect3, leftBorder6, rightBorder6, topBorder6, bottomBorder6, mat5);
				return 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Rect), typeof(int), typeof(int), typeof(int), typeof(int), typeof(UnityEngine.Color), typeof(UnityEngine.Material)))
			{
				// Two branches share count 9: Color followed by Material here, or Material
				// followed by a pass index in the next branch.
				Rect screenRect10 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture10 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				Rect sourceRect4 = (Rect)ToLua.ToObject(L, 3);
				int leftBorder7 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder7 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder7 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder7 = (int)LuaDLL.lua_tonumber(L, 7);
				Color color2 = ToLua.ToColor(L, 8);
				UnityEngine.Material mat6 = (UnityEngine.Material)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawTexture(screenRect10, texture10, sourceRect4, leftBorder7, rightBorder7, topBorder7, bottomBorder7, color2, mat6);
				return 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Rect), typeof(int), typeof(int), typeof(int), typeof(int), typeof(UnityEngine.Material), typeof(int)))
			{
				// Source-Rect form with a Material at slot 8 and a pass at slot 9.
				Rect screenRect11 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture11 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				Rect sourceRect5 = (Rect)ToLua.ToObject(L, 3);
				int leftBorder8 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder8 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder8 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder8 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Material mat7 = (UnityEngine.Material)ToLua.ToObject(L, 8);
				int pass3 = (int)LuaDLL.lua_tonumber(L, 9);
				UnityEngine.Graphics.DrawTexture(screenRect11, texture11, sourceRect5, leftBorder8, rightBorder8, topBorder8, bottomBorder8, mat7, pass3);
				return 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Rect), typeof(int), typeof(int), typeof(int), typeof(int), typeof(UnityEngine.Color), typeof(UnityEngine.Material), typeof(int)))
			{
				// The 10-argument form reads every parameter: screen Rect, texture, source Rect,
				// four borders, Color, Material and pass.
				Rect screenRect12 = (Rect)ToLua.ToObject(L, 1);
				UnityEngine.Texture texture12 = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				Rect sourceRect6 = (Rect)ToLua.ToObject(L, 3);
				int leftBorder9 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder9 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder9 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder9 = (int)LuaDLL.lua_tonumber(L, 7);
				Color color3 = ToLua.ToColor(L, 8);
				UnityEngine.Material mat8 = (UnityEngine.Material)ToLua.ToObject(L, 9);
				int pass4 = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Graphics.DrawTexture(screenRect12, texture12, sourceRect6, leftBorder9, rightBorder9, topBorder9, bottomBorder9, color3, mat8, pass4);
				return 0;
			}
			else
			{
				// Reached for count 5, counts outside 2 to 10, or slot types that fit no branch.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawTexture");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Binding for Graphics.ExecuteCommandBuffer. With only one overload it skips branch dispatch:
	/// CheckArgsCount requires exactly one argument, and CheckObject converts slot 1 against the
	/// CommandBuffer type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExecuteCommandBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject receives the expected type, so the conversion itself is checked instead
			// of relying on an earlier CheckTypes test.
			UnityEngine.Rendering.CommandBuffer buffer = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.CommandBuffer));
			UnityEngine.Graphics.ExecuteCommandBuffer(buffer);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.Blit. Slot 1 is always a Texture; with 2 or 3 arguments the slot-2
	/// type (Material or RenderTexture) decides whether a destination is given, and the 4-argument
	/// form has destination, material and pass.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Blit(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The Material test runs before the RenderTexture test, so a call with a texture and a
			// material never reaches the destination branch.
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.Material)))
			{
				UnityEngine.Texture source = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.Material mat = (UnityEngine.Material)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.Blit(source, mat);
				return 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.RenderTexture)))
			{
				UnityEngine.Texture source2 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.RenderTexture dest = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.Blit(source2, dest);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.Material), typeof(int)))
			{
				UnityEngine.Texture source3 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.Material mat2 = (UnityEngine.Material)ToLua.ToObject(L, 2);
				// pass is the shader pass index used with the material in the no-destination form.
				int pass = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.Blit(source3, mat2, pass);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.RenderTexture), typeof(UnityEngine.Material)))
			{
				UnityEngine.Texture source4 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.RenderTexture dest2 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Material mat3 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Graphics.Blit(source4, dest2, mat3);
				return 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.RenderTexture), typeof(UnityEngine.Material), typeof(int)))
			{
				UnityEngine.Texture source5 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.RenderTexture dest3 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Material mat4 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int pass2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.Blit(source5, dest3, mat4, pass2);
				return 0;
			}
			else
			{
				// Reached for counts outside 2 to 4 or mismatched slot types.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.Blit");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Binding for Graphics.BlitMultiTap, which takes a variable number of arguments: three fixed
	/// slots (source texture, destination, material) followed by any number of Vector2 offsets
	/// collected into an array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BlitMultiTap(IntPtr L)
	{
		try
		{
			// The count is needed to work out how many trailing offsets follow the three fixed
			// slots.
			int num = LuaDLL.lua_gettop(L);
			// Each fixed slot is checked against its own type.
			UnityEngine.Texture source = (UnityEngine.Texture)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.Texture));
			UnityEngine.RenderTexture dest = (UnityEngine.RenderTexture)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.RenderTexture));
			UnityEngine.Material mat = (UnityEngine.Material)ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Material));
			// Offsets start at slot 4 and number num - 3: a call with 6 arguments yields 3 offsets
			// from slots 4, 5 and 6, and a call with exactly 3 arguments asks for 0 offsets.
			UnityEngine.Vector2[] offsets = ToLua.CheckParamsObject<UnityEngine.Vector2>(L, 4, num - 3);
			UnityEngine.Graphics.BlitMultiTap(source, dest, mat, offsets);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.SetRandomWriteTarget. Slot 1 is an int index, and slot 2 is either a
	/// ComputeBuffer or a RenderTexture; only the ComputeBuffer form accepts a third bool argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRandomWriteTarget(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The ComputeBuffer check comes first at count 2; the RenderTexture branch is tried
			// only if it fails.
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.ComputeBuffer)))
			{
				int index = (int)LuaDLL.lua_tonumber(L, 1);
				UnityEngine.ComputeBuffer uav = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.SetRandomWriteTarget(index, uav);
				return 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.RenderTexture)))
			{
				int index2 = (int)LuaDLL.lua_tonumber(L, 1);
				UnityEngine.RenderTexture uav2 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.SetRandomWriteTarget(index2, uav2);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.ComputeBuffer), typeof(bool)))
			{
				int index3 = (int)LuaDLL.lua_tonumber(L, 1);
				UnityEngine.ComputeBuffer uav3 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				// preserveCounterValue follows Lua truthiness, so any value other than nil or
				// false yields true once the type check has passed.
				bool preserveCounterValue = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Graphics.SetRandomWriteTarget(index3, uav3, preserveCounterValue);
				return 0;
			}
			else
			{
				// Reached for counts other than 2 or 3, or for a slot-2 value that is neither
				// type.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRandomWriteTarget");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Binding for Graphics.ClearRandomWriteTargets; CheckArgsCount with 0 rejects any call that
	/// passes arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearRandomWriteTargets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Graphics.ClearRandomWriteTargets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.SetRenderTarget across ten branches for counts 1 to 5. The families
	/// are a RenderTargetSetup, a RenderTexture with optional mip, face and depth slice, and
	/// RenderBuffer color/depth pairs with the same optional tail, plus one form that takes an
	/// array of color buffers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRenderTarget(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Two single-argument forms exist; the RenderTargetSetup check is tried before the
			// RenderTexture check.
			if (num == 1 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderTargetSetup)))
			{
				RenderTargetSetup setup = (RenderTargetSetup)ToLua.ToObject(L, 1);
				UnityEngine.Graphics.SetRenderTarget(setup);
				return 0;
			}
			else if (num == 1 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderTexture)))
			{
				UnityEngine.RenderTexture rt = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				UnityEngine.Graphics.SetRenderTarget(rt);
				return 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderBuffer), typeof(UnityEngine.RenderBuffer)))
			{
				// RenderBuffer values are read through ToObject and unboxed by the cast.
				RenderBuffer colorBuffer = (RenderBuffer)ToLua.ToObject(L, 1);
				RenderBuffer depthBuffer = (RenderBuffer)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.SetRenderTarget(colorBuffer, depthBuffer);
				return 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderBuffer[]), typeof(UnityEngine.RenderBuffer)))
			{
				// An array of color buffers at slot 1 is paired with one depth buffer at slot 2;
				// the array is built with CheckObjectArray.
				RenderBuffer[] colorBuffer2 = ToLua.CheckObjectArray<RenderBuffer>(L, 1);
				RenderBuffer depthBuffer2 = (RenderBuffer)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.SetRenderTarget(colorBuffer2, depthBuffer2);
				return 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderTexture), typeof(int)))
			{
				// The third 2-argument form: a RenderTexture with an int mip level at slot 2.
				UnityEngine.RenderTexture rt2 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				int mip = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Graphics.SetRenderTarget(rt2, mip);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderTexture), typeof(int), typeof(UnityEngine.CubemapFace)))
			{
				UnityEngine.RenderTexture rt3 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				int mipLevel = (int)LuaDLL.lua_tonumber(L, 2);
				// CubemapFace is an enum unboxed from slot 3, selecting the cube face to render
				// into.
				CubemapFace face = (CubemapFace)ToLua.ToObject(L, 3);
				UnityEngine.Graphics.SetRenderTarget(rt3, mipLevel, face);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderBuffer), typeof(UnityEngine.RenderBuffer), typeof(int)))
			{
				// Count 3 is split by slot 1: RenderTexture with mip and face in the previous
				// branch, or a color/depth RenderBuffer pair with a mip level here.
				RenderBuffer colorBuffer3 = (RenderBuffer)ToLua.ToObject(L, 1);
				RenderBuffer depthBuffer3 = (RenderBuffer)ToLua.ToObject(L, 2);
				int mipLevel2 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.SetRenderTarget(colorBuffer3, depthBuffer3, mipLevel2);
				return 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderTexture), typeof(int), typeof(UnityEngine.CubemapFace), typeof(int)))
			{
				UnityEngine.RenderTexture rt4 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				int mipLevel3 = (int)LuaDLL.lua_tonumber(L, 2);
				CubemapFace face2 = (CubemapFace)ToLua.ToObject(L, 3);
				// depthSlice at slot 4 follows the mip level and face.
				int depthSlice = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.SetRenderTarget(rt4, mipLevel3, face2, depthSlice);
				return 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderBuffer), typeof(UnityEngine.RenderBuffer), typeof(int), typeof(UnityEngine.CubemapFace)))
			{
				// RenderBuffer pair with mip at slot 3 and face at slot 4; the RenderTexture form
				// at count 4 was tested first.
				RenderBuffer colorBuffer4 = (RenderBuffer)ToLua.ToObject(L, 1);
				RenderBuffer depthBuffer4 = (RenderBuffer)ToLua.ToObject(L, 2);
				int mipLevel4 = (int)LuaDLL.lua_tonumber(L, 3);
				CubemapFace face3 = (CubemapFace)ToLua.ToObject(L, 4);
				UnityEngine.Graphics.SetRenderTarget(colorBuffer4, depthBuffer4, mipLevel4, face3);
				return 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RenderBuffer), typeof(UnityEngine.RenderBuffer), typeof(int), typeof(UnityEngine.CubemapFace), typeof(int)))
			{
				RenderBuffer colorBuffer5 = (RenderBuffer)ToLua.ToObject(L, 1);
				RenderBuffer depthBuffer5 = (RenderBuffer)ToLua.ToObject(L, 2);
				int mipLevel5 = (int)LuaDLL.lua_tonumber(L, 3);
				CubemapFace face4 = (CubemapFace)ToLua.ToObject(L, 4);
				// depthSlice at slot 5 completes the longest RenderBuffer form.
				int depthSlice2 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Graphics.SetRenderTarget(colorBuffer5, depthBuffer5, mipLevel5, face4, depthSlice2);
				return 0;
			}
			else
			{
				// Reached for counts outside 1 to 5 or unmatched slot types.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRenderTarget");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.CopyTexture, accepting only counts 2, 4, 6 and 12: whole texture,
	/// one element, one element and mip, or a rectangular region of one element and mip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTexture(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.Texture)))
			{
				UnityEngine.Texture src = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.Texture dst = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.CopyTexture(src, dst);
				return 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(int), typeof(UnityEngine.Texture), typeof(int)))
			{
				UnityEngine.Texture src2 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				// Element indices at slots 2 and 4 pick the source and destination element, for
				// example a slice of an array texture.
				int src2Element = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Texture dst2 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
				int dst2Element = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.CopyTexture(src2, src2Element, dst2, dst2Element);
				return 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(int), typeof(int), typeof(UnityEngine.Texture), typeof(int), typeof(int)))
			{
				// Six arguments add mip levels: source element and mip at slots 2 and 3,
				// destination element and mip at slots 5 and 6.
				UnityEngine.Texture src3 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				int src3Element = (int)LuaDLL.lua_tonumber(L, 2);
				int src3Mip = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Texture dst3 = (UnityEngine.Texture)ToLua.ToObject(L, 4);
				int dst3Element = (int)LuaDLL.lua_tonumber(L, 5);
				int dst3Mip = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Graphics.CopyTexture(src3, src3Element, src3Mip, dst3, dst3Element, dst3Mip);
				return 0;
			}
			else if (num == 12 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.Texture),
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(UnityEngine.Texture),
				typeof(int),
				typeof(int),
				typeof(int),
				typeof(int)
			}))
			{
				// Region copy: srcX, srcY, srcWidth and srcHeight at slots 4 to 7 bound the source
				// block, and dstX and dstY at slots 11 and 12 place it. For example, 0, 0, 64, 64
				// with a destination of 128, 0 copies a 64 by 64 block to x = 128.
				UnityEngine.Texture src4 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				int src4Element = (int)LuaDLL.lua_tonumber(L, 2);
				int src4Mip = (int)LuaDLL.lua_tonumber(L, 3);
				int srcX = (int)LuaDLL.lua_tonumber(L, 4);
				int srcY = (int)LuaDLL.lua_tonumber(L, 5);
				int srcWidth = (int)LuaDLL.lua_tonumber(L, 6);
				int srcHeight = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Texture dst4 = (UnityEngine.Texture)ToLua.ToObject(L, 8);
				int dst4Element = (int)LuaDLL.lua_tonumber(L, 9);
				int dst4Mip = (int)LuaDLL.lua_tonumber(L, 10);
				int dstX = (int)LuaDLL.lua_tonumber(L, 11);
				int dstY = (int)LuaDLL.lua_tonumber(L, 12);
				UnityEngine.Graphics.CopyTexture(src4, src4Element, src4Mip, srcX, srcY, srcWidth, srcHeight, dst4, dst4Element, dst4Mip, dstX, dstY);
				return 0;
			}
			else
			{
				// Counts such as 3, 5 or 7 to 11 always land here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.CopyTexture");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.ConvertTexture. Unlike the other methods it returns a value: the
	/// bool from Graphics is pushed and the callback returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConvertTexture(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.Texture)))
			{
				UnityEngine.Texture src = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.Texture dst = (UnityEngine.Texture)ToLua.ToObject(L, 2);
				bool ret = UnityEngine.Graphics.ConvertTexture(src, dst);
				// lua_pushboolean hands the conversion result to Lua, and return 1 marks it as the
				// single result.
				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(int), typeof(UnityEngine.Texture), typeof(int)))
			{
				UnityEngine.Texture src2 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				// Element indices at slots 2 and 4 select the source and destination element in
				// the 4-argument form.
				int sourceElement = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Texture dst2 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
				int destElement = (int)LuaDLL.lua_tonumber(L, 4);
				bool ret2 = UnityEngine.Graphics.ConvertTexture(src2, sourceElement, dst2, destElement);
				LuaDLL.lua_pushboolean(L, ret2);
				return 1;
			}
			else
			{
				// Reached for counts other than 2 or 4 or mismatched types.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.ConvertTexture");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Dispatcher for Graphics.DrawMeshNow with matrix and position/rotation forms, each with an
	/// optional trailing material index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshNow(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4)))
			{
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.DrawMeshNow(mesh, matrix);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Matrix4x4), typeof(int)))
			{
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				UnityEngine.Matrix4x4 matrix2 = (UnityEngine.Matrix4x4)ToLua.ToObject(L, 2);
				// The 3-argument count is shared: Matrix4x4 plus int here, or Vector3 plus
				// Quaternion in the next branch.
				int materialIndex = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.DrawMeshNow(mesh2, matrix2, materialIndex);
				return 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion)))
			{
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position = ToLua.ToVector3(L, 2);
				Quaternion rotation = ToLua.ToQuaternion(L, 3);
				UnityEngine.Graphics.DrawMeshNow(mesh3, position, rotation);
				return 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.Mesh), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(int)))
			{
				UnityEngine.Mesh mesh4 = (UnityEngine.Mesh)ToLua.ToObject(L, 1);
				Vector3 position2 = ToLua.ToVector3(L, 2);
				Quaternion rotation2 = ToLua.ToQuaternion(L, 3);
				// materialIndex at slot 4 is the position-form counterpart of the matrix form's
				// slot 3.
				int materialIndex2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.DrawMeshNow(mesh4, position2, rotation2, materialIndex2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshNow");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Getter for the read-only activeColorBuffer property; it pushes the current value and returns
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeColorBuffer(IntPtr L)
	{
		try
		{
			// PushValue is used for this struct-typed property, while activeTier below uses
			// ToLua.Push.
			ToLua.PushValue(L, UnityEngine.Graphics.activeColorBuffer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Getter for the read-only activeDepthBuffer property, with the same shape as the color-buffer
	/// getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeDepthBuffer(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, UnityEngine.Graphics.activeDepthBuffer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Getter for activeTier; the GraphicsTier value is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeTier(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UnityEngine.Graphics.activeTier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Setter for activeTier. It reads the new value from stack slot 2 and does not read slot 1,
	/// then assigns it to Graphics.activeTier and returns 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_activeTier(IntPtr L)
	{
		try
		{
			// CheckObject is given the GraphicsTier type, so a value of another type fails here
			// before the assignment runs.
			GraphicsTier activeTier = (GraphicsTier)ToLua.CheckObject(L, 2, typeof(GraphicsTier));
			UnityEngine.Graphics.activeTier = activeTier;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
