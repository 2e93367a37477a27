using UnityEngine;

namespace Assets.Code.Utils.Logging
{
    /// <summary>
    /// A log output that the LoggerManager finds on its game object and hands each log entry.
    /// </summary>
    public abstract class Logger : MonoBehaviour
    {
        public abstract void Log(LogType logType, string logEntry);
    }
}
