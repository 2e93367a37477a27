/*
 * Routes the game's logging to the Logger components on the same GameObject, such as file and
 * socket loggers. Log and LogException write through Unity's Debug API. OnLogEntry, subscribed to
 * Application.logMessageReceivedThreaded, receives those messages and every other Unity message,
 * and ProcessLogEntry hands each to every logger. Until OnCreated finds loggers, messages go to a
 * locked queue, which OnCreated then drains. OnConfigChosen afterwards keeps the socket logger
 * only outside production and only when a logger IP is set.
 */
using Assets.Code.Utils.Logging;
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Logger = Assets.Code.Utils.Logging.Logger;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Class used to manage the logging functionality.
    /// </summary>
    public class LoggerManager : AbstractGameManager
    {
        private const string TAG = "LoggerManager";
        private const string LOGGERS_UNINITIALIZED_MESSAGE = "[LoggerManager] Loggers uninitialized, message: ";
        private const string LOGGING_EXCEPTION_MESSAGE = "[LoggerManager] Exception while logging message: ";

        /// <summary>
        /// Snapshot of a call made before the loggers existed; OnCreated replays it from the queue.
        /// </summary>
        private class LogEntry
        {
            public readonly LogLevel logLevel;
            public readonly UnityEngine.Object context;
            public readonly string message;
            public readonly Exception exception;

            public LogEntry(LogLevel logLevel, UnityEngine.Object context, string message, Exception exception = null)
            {
                this.logLevel = logLevel;
                this.context = context;
                this.message = message;
                this.exception = exception;
            }
        }

        private Logger[] loggers;
        private FileLogger fileLogger;
        private SocketLogger socketLogger;
        /// <summary>
        /// Cached length of loggers; IsInitialized checks that it is positive.
        /// </summary>
        private int numLoggers;
        private Queue<LogEntry> logQueue = new Queue<LogEntry>();

        [SerializeField]
        private bool logEnabled = true;

        /// <summary>
        /// Logs a message.
        /// </summary>
        /// <param name="logLevel">Log level</param>
        /// <param name="context">Context object</param>
        /// <param name="message">Message</param>
        public void Log(LogLevel logLevel, UnityEngine.Object context, string message)
        {
            // Config and the logEnabled switch filter first, so a disabled level is dropped and
            // never queued.
            if (LogLevelEnabled(logLevel))
            {
                if (IsInitialized)
                {
                    // Goes to Debug, whose callback reaches OnLogEntry and then the loggers.
                    LogDefault(logLevel, context, message);
                }
                else
                {
                    // The message is printed with the uninitialized prefix and also queued. The
                    // prefix makes ProcessLogEntry skip queuing the echoed copy, so the entry is
                    // queued only once.
                    LogUninitialized(logLevel, context, message);
                    EnqueueLogEntry(new LogEntry(logLevel, context, message));
                }
            }
        }

        /// <summary>
        /// Logs an exception.
        /// </summary>
        /// <param name="context">Context object</param>
        /// <param name="message">Message</param>
        /// <param name="exception">Exception</param>
        public void LogException(UnityEngine.Object context, string message, Exception exception)
        {
            if (LogLevelEnabled(LogLevel.Exception))
            {
                if (IsInitialized)
                {
                    // When initialized, the message and the exception text go out at Error level
                    // as two separate Debug entries.
                    LogDefault(LogLevel.Error, context, message);
                    LogDefault(LogLevel.Error, context, exception.ToString());
                }
                else
                {
                    LogExceptionUninitialized(context, message, exception);
                    EnqueueLogEntry(new LogEntry(LogLevel.Exception, context, message, exception));
                }
            }
        }

        /// <summary>
        /// Gets the path of the current log file.
        /// </summary>
        public string CurrentLogFilePath
        {
            get { return FileLogger.LogFilePath; }
        }

        /// <summary>
        /// Gets the path of the log directory.
        /// </summary>
        public string LogDirectory
        {
            get { return FileLogger.LogDirectory; }
        }

        /// <summary>
        /// Creates a log file name.
        /// </summary>
        /// <param name="logFileExtension">Log file extension</param>
        public string CreateLogFileName(string baseLogFilename, string logFileExtension)
        {
            return FileLogger.CreateLogFileName(baseLogFilename, logFileExtension);
        }

        /// <summary>
        /// Gets the history of log messages from the current log file.
        /// </summary>
        public string CurrentLog
        {
            get
            {
                // Read all bytes of the log file
                try
                {
                    // FileShare.ReadWrite lets the file be read while the file logger still has it
                    // open for writing. The text is decoded as ASCII.
                    using (StreamReader streamReader = new StreamReader(
                            new FileStream(CurrentLogFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite),
                            Encoding.ASCII))
                    {
                        return streamReader.ReadToEnd();
                    }
                }
                catch (SystemException e)
                {
                    global::Assets.Code.Utils.Logging.Log.Warning(gameObject, TAG, string.Format("Failed to read bytes of current log file: {0}, error: {1}",
                                CurrentLogFilePath, e.Message));
                }

                // Reached only when reading failed, after the warning above.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the log paths.
        /// </summary>
        public string[] LogFilePaths
        {
            get { return FileLogger.LogFilePaths; }
        }

        public override void OnCreated()
        {
            base.OnCreated();

            // Add a socket logger for debug builds
            if (!Config.ProductionEnvironment)
            {
                // Added before GetComponents so that it is among the loggers found.
                socketLogger = gameObject.AddComponent<SocketLogger>();
            }

            loggers = GetComponents<Logger>();
            if (loggers == null)
            {
                throw new Exception("No logger attached");
            }

            // From here IsInitialized is true, and the queue replay below relies on that: the
            // replayed calls take the initialized path.
            numLoggers = loggers.Length;

            // Process log entries that occurred before this manager was created
            while (true)
            {
                LogEntry logEntry;
                // The lock is held only to dequeue. Each entry is logged outside it, and other
                // threads can still enqueue meanwhile.
                lock (logQueue)
                {
                    if (logQueue.Count == 0)
                    {
                        break;
                    }
                    logEntry = logQueue.Dequeue();
                }
                // Exception entries that carry an exception object go back through LogException;
                // all others go through Log.
                if (logEntry.logLevel == LogLevel.Exception && logEntry.exception != null)
                {
                    LogException(logEntry.context, logEntry.message, logEntry.exception);
                }
                else
                {
                    Log(logEntry.logLevel, logEntry.context, logEntry.message);
                }
            }
        }

        // Entries come from other threads too (logMessageReceivedThreaded), so the queue is locked.
        private void EnqueueLogEntry(LogEntry logEntry)
        {
            lock (logQueue)
            {
                logQueue.Enqueue(logEntry);
            }
        }

        public bool IsInitialized
        {
            get { return numLoggers > 0; }
        }

        public override void OnConfigChosen()
        {
            base.OnConfigChosen();
            InitSocketLogger();
        }

        private void InitSocketLogger()
        {
            // Connects the socket logger only in non-production builds with a configured IP.
            // Otherwise it is removed from the loggers array, the count is updated and the
            // component is destroyed.
            if (!Config.ProductionEnvironment && !string.IsNullOrEmpty(Config.LoggerIP))
            {
            	socketLogger.Connect();
            }
            else
            {
                // Remove the socket logger and destroy the component
                loggers = loggers.Where(logger => logger != socketLogger).ToArray();

                numLoggers = loggers.Length;

                Destroy(socketLogger);
            }
        }

        private void OnEnable()
        {
            // Listen for log messages
            Application.logMessageReceivedThreaded += OnLogEntry;
        }

        private void OnDisable()
        {
            // Stop listening for log messages
            Application.logMessageReceivedThreaded -= OnLogEntry;
        }

        private void OnLogEntry(string logEntry, string stackTrace, LogType logType)
        {
            // Uncaught exceptions get a marker, and their stack trace is appended.
            if (logType == LogType.Exception)
            {
                // On uncaught exception, log caught exception as well as stack trace
                lock (this)
                {
                    ProcessLogEntry(string.Format("[UnhandledException] {0}\n{1}", logEntry, stackTrace),
                                    logType);
                }
            }
            else
            {
                ProcessLogEntry(logEntry, logType);
            }
        }

        private void ProcessLogEntry(string logEntry, LogType logType)
        {
            if (IsInitialized)
            {
                // Each logger is tried separately, so one that throws does not stop the rest.
                for (int i = 0; i < numLoggers; i++)
                {
                    try
                    {
                        loggers[i].Log(logType, logEntry);
                    }
                    catch (Exception e)
                    {
                        // A failing logger produces one new exception entry with the
                        // LOGGING_EXCEPTION_MESSAGE prefix. If that entry also fails, it is not
                        // reported again, which limits the recursion to one level.
                        if (!IsLoggingExceptionMessage(logEntry))
                        {
                            // Process a log entry for this exception as long as it's not while logging a previous log entry
                            // to avoid the possibility of an infinite recursion loop
                            ProcessLogEntry(string.Format("{0}{1}\n{2}", LOGGING_EXCEPTION_MESSAGE, logEntry, e.StackTrace),
                                            LogType.Exception);
                        }
                    }
                }
            }
            else if (!IsLoggerUninitializedMessage(logEntry))
            {
                // Before initialization, Unity messages are queued for replay unless they carry
                // the uninitialized prefix, which means Log has already queued the original.
                EnqueueLogEntry(new LogEntry(GetLogLevelFromLogType(logType), null, logEntry));
            }
        }

        private bool IsLoggerUninitializedMessage(string message)
        {
            // True only when the marker starts the message, not when it appears elsewhere.
            return message.IndexOf(LOGGERS_UNINITIALIZED_MESSAGE) == 0;
        }

        private bool IsLoggingExceptionMessage(string message)
        {
            return message.IndexOf(LOGGING_EXCEPTION_MESSAGE) == 0;
        }

        /// <summary>
        /// Assert counts as Error; any other type maps to LogLevel.None.
        /// </summary>
        private LogLevel GetLogLevelFromLogType(LogType logType)
        {
            switch (logType)
            {
                case LogType.Log: return LogLevel.Debug;
                case LogType.Warning: return LogLevel.Warning;
                case LogType.Error:
                case LogType.Assert: return LogLevel.Error;
                case LogType.Exception: return LogLevel.Exception;
            }
            return LogLevel.None;
        }

        private FileLogger FileLogger
        {
            get
            {
                // Looked up once and cached.
                if (fileLogger == null)
                {
                    // Set the file logger
                    fileLogger = GetComponent<FileLogger>();
                }
                return fileLogger;
            }
        }

        private bool LogLevelEnabled(LogLevel logLevel)
        {
            // Passes when the level does not exceed Config.LogLevel in the enum's order.
            return logEnabled && (Config.LogLevel >= logLevel);
        }

        //
        // The following logging methods are used when the manager isn't initialized
        //

        private void LogUninitialized(LogLevel logLevel, UnityEngine.Object context, string message)
        {
            LogDefault(logLevel, context, LOGGERS_UNINITIALIZED_MESSAGE + message);
        }

        private void LogDefault(LogLevel logLevel, UnityEngine.Object context, string message)
        {
            // LogLevel values without a case, such as None, print nothing.
            switch (logLevel)
            {
                case LogLevel.Info:
                case LogLevel.Debug: Debug.Log(message, context); break;
                case LogLevel.Warning: Debug.LogWarning(message, context); break;
                case LogLevel.Exception:
                case LogLevel.Error: Debug.LogError(message, context); break;
            }
        }

        private void LogExceptionUninitialized(UnityEngine.Object context, string message, Exception exception)
        {
            // Prints the prefixed message and then the exception as two Unity entries.
            Debug.LogError(LOGGERS_UNINITIALIZED_MESSAGE + message, context);
            Debug.LogException(exception, context);
        }
    }
}
