// Stand-in for the Unity engine (not the real engine): Graphics draws nothing; each call is
// recorded as one line (Debug.Log and lastCall) naming the overload and its arguments.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Rendering;

namespace UnityEngine
{
	public class Graphics
	{
		/// <summary>
		/// Not part of Unity's Graphics: null until the first recorded call, then the line Record
		/// built last, shared by all callers as one static.
		/// </summary>
		public static string lastCall;

		/// <summary>
		/// A new, always identical buffer on each read that SetRenderTarget never changes, unlike
		/// Unity, where these report the buffers currently bound.
		/// </summary>
		public static RenderBuffer activeColorBuffer => new RenderBuffer { id = 1 };

		public static RenderBuffer activeDepthBuffer => new RenderBuffer { id = 2 };

		/// <summary>
		/// Setting it only stores the value, whereas in Unity it changes the tier that shaders
		/// loaded afterwards use.
		/// </summary>
		public static GraphicsTier activeTier { get; set; }

		static void Record(MethodBase m, params object[] args)
		{
			ParameterInfo[] ps = m.GetParameters();
			string[] parts = new string[ps.Length];
			for (int i = 0; i < ps.Length; i++)
			{
				// args pair with the parameters by position, so each caller passes them in
				// declared order and number. DrawProcedural(MeshTopology.Points, 3) gives
				// "DrawProcedural(MeshTopology topology=Points, Int32 vertexCount=3)"; a
				// List<Matrix4x4> parameter prints its type as List`1.
				parts[i] = ps[i].ParameterType.Name + " " + ps[i].Name + "=" + Show(args[i]);
			}
			lastCall = m.Name + "(" + string.Join(", ", parts) + ")";
			Debug.Log(lastCall);

			// Arrays and lists, such as matrices or the offsets of BlitMultiTap, print item by
			// item in brackets through Show itself.
			static string Show(object v) => v == null ? "null" : v is IEnumerable e ? "[" + string.Join(", ", e.Cast<object>().Select(Show)) + "]" : v.ToString();
		}

		/// <summary>
		/// None of these overloads checks arguments or queues anything, unlike Unity, where the
		/// mesh is queued to render this frame.
		/// </summary>
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera, submeshIndex);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera, submeshIndex, properties);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera, submeshIndex);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera, submeshIndex, properties);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows, bool useLightProbes) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, useLightProbes);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, Transform probeAnchor) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows, bool useLightProbes) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, useLightProbes);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, Transform probeAnchor) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor);
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, Transform probeAnchor, bool useLightProbes) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor, useLightProbes);
		public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, Transform probeAnchor, bool useLightProbes) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, material, layer, camera, submeshIndex, properties, castShadows, receiveShadows, probeAnchor, useLightProbes);

		public static void DrawProcedural(MeshTopology topology, int vertexCount) => Record(MethodBase.GetCurrentMethod(), topology, vertexCount);
		public static void DrawProcedural(MeshTopology topology, int vertexCount, int instanceCount) => Record(MethodBase.GetCurrentMethod(), topology, vertexCount, instanceCount);

		public static void DrawProceduralIndirect(MeshTopology topology, ComputeBuffer bufferWithArgs) => Record(MethodBase.GetCurrentMethod(), topology, bufferWithArgs);
		public static void DrawProceduralIndirect(MeshTopology topology, ComputeBuffer bufferWithArgs, int argsOffset) => Record(MethodBase.GetCurrentMethod(), topology, bufferWithArgs, argsOffset);

		/// <summary>
		/// No checks here, whereas Unity throws in these cases: when instancing is unsupported, for
		/// a null mesh, material or matrices, a submesh index out of range, a material without
		/// instancing enabled, or a count outside 0 to the smaller of 1023 and the array length.
		/// </summary>
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, count);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices, MaterialPropertyBlock properties) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, properties);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices, MaterialPropertyBlock properties, ShadowCastingMode castShadows) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, properties, castShadows);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, count, properties);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, properties, castShadows, receiveShadows);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties, ShadowCastingMode castShadows) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, count, properties, castShadows);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, count, properties, castShadows, receiveShadows);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, properties, castShadows, receiveShadows, layer);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, count, properties, castShadows, receiveShadows, layer);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer, Camera camera) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, properties, castShadows, receiveShadows, layer, camera);
		public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer, Camera camera) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, matrices, count, properties, castShadows, receiveShadows, layer, camera);

		public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, bounds, bufferWithArgs);
		public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset);
		public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset, MaterialPropertyBlock properties) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties);
		public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset, MaterialPropertyBlock properties, ShadowCastingMode castShadows) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties, castShadows);
		public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties, castShadows, receiveShadows);
		public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties, castShadows, receiveShadows, layer);
		public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer, Camera camera) => Record(MethodBase.GetCurrentMethod(), mesh, submeshIndex, material, bounds, bufferWithArgs, argsOffset, properties, castShadows, receiveShadows, layer, camera);

		public static void DrawTexture(Rect screenRect, Texture texture) => Record(MethodBase.GetCurrentMethod(), screenRect, texture);
		public static void DrawTexture(Rect screenRect, Texture texture, Material mat) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, mat);
		public static void DrawTexture(Rect screenRect, Texture texture, Material mat, int pass) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, mat, pass);
		public static void DrawTexture(Rect screenRect, Texture texture, int leftBorder, int rightBorder, int topBorder, int bottomBorder) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, leftBorder, rightBorder, topBorder, bottomBorder);
		public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder);
		public static void DrawTexture(Rect screenRect, Texture texture, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, leftBorder, rightBorder, topBorder, bottomBorder, mat);
		public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, color);
		public static void DrawTexture(Rect screenRect, Texture texture, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat, int pass) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, leftBorder, rightBorder, topBorder, bottomBorder, mat, pass);
		public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, mat);
		public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color, Material mat) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, color, mat);
		public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat, int pass) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, mat, pass);
		public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color, Material mat, int pass) => Record(MethodBase.GetCurrentMethod(), screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, color, mat, pass);

		/// <summary>
		/// The buffer's commands never run, unlike Unity, which executes them at once;
		/// CommandBuffer here is empty.
		/// </summary>
		public static void ExecuteCommandBuffer(CommandBuffer buffer) => Record(MethodBase.GetCurrentMethod(), buffer);

		/// <summary>
		/// No pixels move: the destination keeps its contents, unlike Unity, which renders source
		/// into it.
		/// </summary>
		public static void Blit(Texture source, Material mat) => Record(MethodBase.GetCurrentMethod(), source, mat);
		public static void Blit(Texture source, RenderTexture dest) => Record(MethodBase.GetCurrentMethod(), source, dest);
		public static void Blit(Texture source, Material mat, int pass) => Record(MethodBase.GetCurrentMethod(), source, mat, pass);
		public static void Blit(Texture source, RenderTexture dest, Material mat) => Record(MethodBase.GetCurrentMethod(), source, dest, mat);
		public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) => Record(MethodBase.GetCurrentMethod(), source, dest, mat, pass);

		public static void BlitMultiTap(Texture source, RenderTexture dest, Material mat, params Vector2[] offsets) => Record(MethodBase.GetCurrentMethod(), source, dest, mat, offsets);

		/// <summary>
		/// Nothing is bound and no state is kept, so ClearRandomWriteTargets has nothing to undo.
		/// </summary>
		public static void SetRandomWriteTarget(int index, ComputeBuffer uav) => Record(MethodBase.GetCurrentMethod(), index, uav);
		public static void SetRandomWriteTarget(int index, RenderTexture uav) => Record(MethodBase.GetCurrentMethod(), index, uav);
		public static void SetRandomWriteTarget(int index, ComputeBuffer uav, bool preserveCounterValue) => Record(MethodBase.GetCurrentMethod(), index, uav, preserveCounterValue);

		public static void ClearRandomWriteTargets() => Record(MethodBase.GetCurrentMethod());

		public static void SetRenderTarget(RenderTargetSetup setup) => Record(MethodBase.GetCurrentMethod(), setup);
		public static void SetRenderTarget(RenderTexture rt) => Record(MethodBase.GetCurrentMethod(), rt);
		public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer) => Record(MethodBase.GetCurrentMethod(), colorBuffer, depthBuffer);
		public static void SetRenderTarget(RenderBuffer[] colorBuffers, RenderBuffer depthBuffer) => Record(MethodBase.GetCurrentMethod(), colorBuffers, depthBuffer);
		public static void SetRenderTarget(RenderTexture rt, int mipLevel) => Record(MethodBase.GetCurrentMethod(), rt, mipLevel);
		public static void SetRenderTarget(RenderTexture rt, int mipLevel, CubemapFace face) => Record(MethodBase.GetCurrentMethod(), rt, mipLevel, face);
		public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, int mipLevel) => Record(MethodBase.GetCurrentMethod(), colorBuffer, depthBuffer, mipLevel);
		public static void SetRenderTarget(RenderTexture rt, int mipLevel, CubemapFace face, int depthSlice) => Record(MethodBase.GetCurrentMethod(), rt, mipLevel, face, depthSlice);
		public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, int mipLevel, CubemapFace face) => Record(MethodBase.GetCurrentMethod(), colorBuffer, depthBuffer, mipLevel, face);
		public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, int mipLevel, CubemapFace face, int depthSlice) => Record(MethodBase.GetCurrentMethod(), colorBuffer, depthBuffer, mipLevel, face, depthSlice);

		/// <summary>
		/// dst keeps its contents in every overload, unlike Unity, which copies the given region on
		/// the GPU.
		/// </summary>
		public static void CopyTexture(Texture src, Texture dst) => Record(MethodBase.GetCurrentMethod(), src, dst);
		public static void CopyTexture(Texture src, int srcElement, Texture dst, int dstElement) => Record(MethodBase.GetCurrentMethod(), src, srcElement, dst, dstElement);
		public static void CopyTexture(Texture src, int srcElement, int srcMip, Texture dst, int dstElement, int dstMip) => Record(MethodBase.GetCurrentMethod(), src, srcElement, srcMip, dst, dstElement, dstMip);
		public static void CopyTexture(Texture src, int srcElement, int srcMip, int srcX, int srcY, int srcWidth, int srcHeight, Texture dst, int dstElement, int dstMip, int dstX, int dstY) => Record(MethodBase.GetCurrentMethod(), src, srcElement, srcMip, srcX, srcY, srcWidth, srcHeight, dst, dstElement, dstMip, dstX, dstY);
		public static bool ConvertTexture(Texture src, Texture dst)
		{
			Record(MethodBase.GetCurrentMethod(), src, dst);
			// True whenever both textures are non-null, with no conversion done, whereas Unity
			// reports whether the conversion succeeded.
			return src != null && dst != null;
		}
		public static bool ConvertTexture(Texture src, int srcElement, Texture dst, int dstElement)
		{
			Record(MethodBase.GetCurrentMethod(), src, srcElement, dst, dstElement);
			return src != null && dst != null;
		}

		/// <summary>
		/// Unity draws at once with the material pass last set by SetPass; here nothing draws and
		/// no pass is needed.
		/// </summary>
		public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) => Record(MethodBase.GetCurrentMethod(), mesh, matrix);
		public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix, int materialIndex) => Record(MethodBase.GetCurrentMethod(), mesh, matrix, materialIndex);
		public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation);
		public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation, int materialIndex) => Record(MethodBase.GetCurrentMethod(), mesh, position, rotation, materialIndex);
	}

	/// <summary>
	/// These classes are empty, unlike Unity's, so only type and null pass through, and Record
	/// shows each by its ToString.
	/// </summary>
	public class Mesh : Object
	{
	}

	public class Material : Object
	{
	}

	public class Texture : Object
	{
	}

	public class RenderTexture : Texture
	{
	}

	/// <summary>
	/// Camera derives straight from Component here, whereas Unity's derives from Behaviour.
	/// </summary>
	public class Camera : Component
	{
	}

	public class MaterialPropertyBlock
	{
	}

	/// <summary>
	/// Unity's ComputeBuffer owns GPU memory freed by Release or Dispose; this one holds nothing
	/// and has neither.
	/// </summary>
	public class ComputeBuffer
	{
	}
}

namespace UnityEngine.Rendering
{
	public class CommandBuffer
	{
	}
}
