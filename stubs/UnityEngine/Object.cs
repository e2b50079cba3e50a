// Stand-in for the Unity engine (not the real engine): objects, game objects and components.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		public override string ToString() => $"{name} ({GetType().FullName})";

		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			if (obj is GameObject go)
			{
				GameObject.live.Remove(go);
				foreach (Component c in go.components)
				{
					c.destroyed = true;
				}
			}
		}

		// Only GameObjects are instantiated by the project's code.
		public static Object Instantiate(Object original)
		{
			return new GameObject(original.name + "(Clone)");
		}

		// A destroyed object equals null, as in Unity; Equals stays by reference.
		public static bool operator ==(Object x, Object y) => Dead(x) ? Dead(y) : (object)x == y;

		public static bool operator !=(Object x, Object y) => !(x == y);

		static bool Dead(Object o) => (object)o == null || o.destroyed;
	}

	public class GameObject : Object
	{
		// The scene: live GameObjects that Find can see.
		internal static readonly List<GameObject> live = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) : this(name, true)
		{
		}

		// inScene false builds an asset (as Resources.Load gives), which Find does not see.
		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform();
			Add(transform);
			if (inScene)
			{
				live.Add(this);
			}
		}

		public Transform transform { get; }

		public T AddComponent<T>() where T : Component, new() => Add(new T());

		T Add<T>(T c) where T : Component
		{
			c.gameObject = this;
			c.transform = transform;
			c.name = name;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
			{
				if (!c.destroyed && c is T t)
				{
					return t;
				}
			}
			return default;
		}

		public static GameObject Find(string name) => live.Find(g => g.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get; internal set; }
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Transform parent { get; private set; }

		public void SetParent(Transform parent, bool worldPositionStays) => this.parent = parent;
	}

	public class TextAsset : Object
	{
		public TextAsset(string text)
		{
			this.text = text;
			bytes = Encoding.UTF8.GetBytes(text);
		}

		internal TextAsset(byte[] bytes)
		{
			this.bytes = bytes;
			// A byte order mark is no part of the text.
			text = new StreamReader(new MemoryStream(bytes), Encoding.UTF8).ReadToEnd();
		}

		public string text { get; }

		public byte[] bytes { get; }
	}
}
