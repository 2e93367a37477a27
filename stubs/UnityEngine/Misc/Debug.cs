// Stands in for the Unity engine's API (UnityEngine.Debug): messages go to the console, and to those who listen on
// Application.logMessageReceivedThreaded; an exception's stack shows the exceptions inside it.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { Write(LogType.Log, message); }
		public static void Log(object message, Object context) { Write(LogType.Log, message); }
		public static void LogWarning(object message) { Write(LogType.Warning, message); }
		public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
		public static void LogError(object message) { Write(LogType.Error, message); }
		public static void LogError(object message, Object context) { Write(LogType.Error, message); }
		public static void LogException(Exception exception) { LogException(exception, null); }
		public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.InnerException == null ? exception.StackTrace : exception.ToString()); }

		private static void Write(LogType type, object message, string stackTrace = "")
		{
			string text = message == null ? "Null" : message.ToString();
			if (type == LogType.Log) Console.Out.WriteLine(text);
			else Console.Error.WriteLine(type + ": " + text + (string.IsNullOrEmpty(stackTrace) ? "" : "\n" + stackTrace));
			Application.CallLogCallback(text, stackTrace ?? string.Empty, type);
		}
	}
}
