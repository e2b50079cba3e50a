// Stand-in for the Unity engine (not the real engine): value types; ToString shows the values.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// Each ToString here prints every float in full and in the current culture, unlike Unity,
		/// whose ToString rounds to a fixed number of decimals and uses the invariant culture.
		/// </summary>
		public override string ToString() => $"({x}, {y})";
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public override string ToString() => $"({x}, {y}, {z}, {w})";
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString() => $"(x:{x}, y:{y}, width:{width}, height:{height})";
	}

	public struct Bounds
	{
		public Vector3 center, size;

		public Bounds(Vector3 center, Vector3 size)
		{
			this.center = center;
			this.size = size;
		}

		public override string ToString() => $"(center:{center}, size:{size})";
	}

	public struct Matrix4x4
	{
		public float m00, m01, m02, m03;
		public float m10, m11, m12, m13;
		public float m20, m21, m22, m23;
		public float m30, m31, m32, m33;

		public static Matrix4x4 identity => new Matrix4x4 { m00 = 1, m11 = 1, m22 = 1, m33 = 1 };

		public override string ToString() =>
			$"(({m00}, {m01}, {m02}, {m03}), ({m10}, {m11}, {m12}, {m13}), ({m20}, {m21}, {m22}, {m23}), ({m30}, {m31}, {m32}, {m33}))";
	}

	public struct RenderBuffer
	{
		public int id;

		public override string ToString() => $"RenderBuffer({id})";
	}

	public struct RenderTargetSetup
	{
		public RenderBuffer[] color;
		public RenderBuffer depth;

		public RenderTargetSetup(RenderBuffer[] color, RenderBuffer depth)
		{
			this.color = color;
			this.depth = depth;
		}

		public override string ToString() => $"(color:{(color == null ? "null" : "[" + string.Join(", ", color) + "]")}, depth:{depth})";
	}
}
