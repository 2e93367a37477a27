// Stands in for the Unity engine's API (UnityEngine.QualitySettings, JsonUtility).
using System.Text.Json;

namespace UnityEngine
{
	// Nothing is rendered: the settings change nothing.
	public static class QualitySettings
	{
		public static int vSyncCount { get; set; }

		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { }
	}

	// JSON into an object's public fields; nothing from no text.
	public static class JsonUtility
	{
		public static T FromJson<T>(string json)
		{
			if (string.IsNullOrEmpty(json)) return default(T);
			return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
		}
	}
}
