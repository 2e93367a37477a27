// Stand-in for the Unity engine's API (UnityEngine.Resources): reads the project's Resources
// folders (any folder named Resources under src); a file found there is a TextAsset, and a
// path with no file gives a blank object of the type asked (a GameObject is a blank prefab).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		private static readonly Dictionary<KeyValuePair<string, Type>, Object> loaded = new Dictionary<KeyValuePair<string, Type>, Object>();
		private static string projectRoot;
		private static string[] resourceFolders;

		// The folder that holds src, found from the running program's folder or the current one.
		internal static string ProjectRoot
		{
			get
			{
				if (projectRoot != null) return projectRoot;
				foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
					for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
						if (Directory.Exists(Path.Combine(dir.FullName, "src"))) return projectRoot = dir.FullName;
				return projectRoot = Directory.GetCurrentDirectory();
			}
		}

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			var key = new KeyValuePair<string, Type>(path, systemTypeInstance);
			Object asset;
			if (loaded.TryGetValue(key, out asset) && asset) return asset;
			string file = FindFile(path);
			if (file != null && systemTypeInstance.IsAssignableFrom(typeof(TextAsset)))
				asset = new TextAsset(File.ReadAllBytes(file));
			else
				asset = Placeholders.Blank(systemTypeInstance == typeof(Object) ? typeof(GameObject) : systemTypeInstance, Path.GetFileName(path), true);
			if (asset != null) asset.name = Path.GetFileName(path);
			loaded[key] = asset;
			return asset;
		}

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		public static ResourceRequest LoadAsync<T>(string path) where T : Object
		{
			return new ResourceRequest { asset = Load<T>(path), isDone = true };
		}

		private static string FindFile(string path)
		{
			string assets = Path.Combine(ProjectRoot, "src");
			if (resourceFolders == null)
				resourceFolders = Directory.Exists(assets) ? Directory.GetDirectories(assets, "Resources", SearchOption.AllDirectories) : new string[0];
			foreach (string folder in resourceFolders)
			{
				string full = Path.Combine(folder, path);
				string dir = Path.GetDirectoryName(full);
				if (!Directory.Exists(dir)) continue;
				foreach (string file in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
					if (Path.GetFileNameWithoutExtension(file) == Path.GetFileName(full) && !file.EndsWith(".meta")) return file;
			}
			return null;
		}
	}
}
