using UnityEngine;

namespace Assets.Code.Utils.Logging
{
    /// <summary>
    /// Logs through the game's LoggerManager, or straight to the console where there is none.
    /// </summary>
    public static class Log
    {
        public static void Info(Object context, string tag, string message)
        {
            Write(LogLevel.Info, context, tag, message);
        }

        public static void Warning(Object context, string tag, string message)
        {
            Write(LogLevel.Warning, context, tag, message);
        }

        public static void Error(Object context, string tag, string message)
        {
            Write(LogLevel.Error, context, tag, message);
        }

        public static void Exception(Object context, string tag, string message, System.Exception exception)
        {
            var game = Game.Instance;
            if (game != null && game.LoggerManager != null)
            {
                game.LoggerManager.LogException(context, Format(tag, message), exception);
            }
            else
            {
                Debug.LogError(Format(tag, message), context);
                Debug.LogException(exception, context);
            }
        }

        private static void Write(LogLevel logLevel, Object context, string tag, string message)
        {
            var game = Game.Instance;
            if (game != null && game.LoggerManager != null)
                game.LoggerManager.Log(logLevel, context, Format(tag, message));
            else if (logLevel == LogLevel.Info)
                Debug.Log(Format(tag, message), context);
            else if (logLevel == LogLevel.Warning)
                Debug.LogWarning(Format(tag, message), context);
            else
                Debug.LogError(Format(tag, message), context);
        }

        private static string Format(string tag, string message)
        {
            return "[" + tag + "] " + message;
        }
    }
}
