// Stands in for the Unity engine's API (UnityEngine.Debug): messages go to the console.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { Write(LogType.Log, message, null); }
		public static void Log(object message, Object context) { Write(LogType.Log, message, context); }
		public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
		public static void LogWarning(object message, Object context) { Write(LogType.Warning, message, context); }
		public static void LogError(object message) { Write(LogType.Error, message, null); }
		public static void LogError(object message, Object context) { Write(LogType.Error, message, context); }
		public static void LogException(Exception exception) { LogException(exception, null); }
		public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, context, exception.StackTrace); }

		private static void Write(LogType type, object message, Object context, string stackTrace = null)
		{
			string text = message == null ? "Null" : message.ToString();
			var writer = type == LogType.Log ? Console.Out : Console.Error;
			writer.WriteLine(type == LogType.Log ? text : type + ": " + text);
		}
	}
}
