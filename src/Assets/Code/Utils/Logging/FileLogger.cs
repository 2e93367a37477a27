using System;
using System.IO;
using UnityEngine;

namespace Assets.Code.Utils.Logging
{
    /// <summary>
    /// Writes log entries to a file of this session in the log directory under the persistent data path.
    /// </summary>
    public class FileLogger : Logger
    {
        private const string BASE_LOG_FILENAME = "log";
        private const string LOG_FILE_EXTENSION = ".txt";

        private string logFilePath;

        public string LogDirectory
        {
            get { return System.IO.Path.Combine(Application.persistentDataPath, "logs"); }
        }

        public string LogFilePath
        {
            get
            {
                if (logFilePath == null)
                {
                    Directory.CreateDirectory(LogDirectory);
                    logFilePath = System.IO.Path.Combine(LogDirectory, CreateLogFileName(BASE_LOG_FILENAME, LOG_FILE_EXTENSION));
                }
                return logFilePath;
            }
        }

        public string[] LogFilePaths
        {
            get
            {
                Directory.CreateDirectory(LogDirectory);
                return Directory.GetFiles(LogDirectory);
            }
        }

        public string CreateLogFileName(string baseLogFilename, string logFileExtension)
        {
            return baseLogFilename + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + logFileExtension;
        }

        public override void Log(LogType logType, string logEntry)
        {
            lock (this)
            {
                File.AppendAllText(LogFilePath, string.Format("{0} {1}: {2}\n", DateTime.Now.ToString("HH:mm:ss.fff"), logType, logEntry));
            }
        }
    }
}
