// Stand-in for the Unity engine (not the real engine): application paths, logging and resources.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		static string streamingAssets;

		public static string dataPath { get; set; } = Directory.GetCurrentDirectory() + "/Assets";

		public static string streamingAssetsPath
		{
			get => streamingAssets ?? dataPath + "/StreamingAssets";
			set => streamingAssets = value;
		}

		public static string persistentDataPath { get; set; } = Directory.GetCurrentDirectory() + "/PersistentData";
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);

		public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);

		public static void LogError(object message) => Console.WriteLine("Error: " + message);
	}

	public static class Resources
	{
		// Reads Application.dataPath + "/Resources/": a .prefab gives an asset GameObject, any other
		// file with that name a TextAsset.
		public static Object Load(string path)
		{
			string full = Application.dataPath + "/Resources/" + path;
			string name = Path.GetFileName(path);
			if (File.Exists(full + ".prefab"))
			{
				return new GameObject(name, false);
			}
			string folder = Path.GetDirectoryName(full);
			if (Directory.Exists(folder))
			{
				foreach (string file in Directory.GetFiles(folder))
				{
					if (Path.GetFileNameWithoutExtension(file) == name)
					{
						return new TextAsset(File.ReadAllBytes(file)) { name = name };
					}
				}
			}
			return null;
		}
	}
}
