// Stand-in for the game's content pipeline: writes the content model data file that the game reads
// with Resources.Load("model") from its JSON source (model.json): a GameModelCoreMsg encoded with the
// game's ProtoUtils. Each optional field that the JSON gives is marked as specified.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Server
{
	public static class ModelFile
	{
		public const string ModelPath = "src/Assets/Resources/model.bytes";

		// The folder that holds src, found from the running program's folder or the current one; null where none is.
		public static string ProjectRoot()
		{
			foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
				for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
					if (Directory.Exists(Path.Combine(dir.FullName, "src"))) return dir.FullName;
			return null;
		}

		public static void Write(string jsonPath, string modelPath)
		{
			JsonNode json = JsonNode.Parse(File.ReadAllText(jsonPath));
			var model = json.Deserialize<GameModelCoreMsg>(new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } });
			MarkSpecified(model, json);
			File.WriteAllBytes(modelPath, ProtoUtils.EncodeMessage(model));
		}

		private static void MarkSpecified(object message, JsonNode json)
		{
			if (json is JsonArray array)
			{
				var list = (IList)message;
				for (int i = 0; i < array.Count; i++) MarkSpecified(list[i], array[i]);
				return;
			}
			if (!(json is JsonObject fields)) return;
			foreach (var field in fields)
			{
				PropertyInfo property = message.GetType().GetProperty(field.Key);
				if (property == null) throw new ArgumentException(message.GetType().Name + " has no field " + field.Key);
				message.GetType().GetProperty(field.Key + "Specified")?.SetValue(message, true);
				MarkSpecified(property.GetValue(message), field.Value);
			}
		}
	}
}
