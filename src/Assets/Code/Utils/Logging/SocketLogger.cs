using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using UnityEngine;

namespace Assets.Code.Utils.Logging
{
    /// <summary>
    /// Sends log entries, one a line, to the logger address of the chosen config (debug builds); the
    /// entries logged while it connects are sent once the connection is up.
    /// </summary>
    public class SocketLogger : Logger
    {
        private TcpClient client;
        private StreamWriter writer;
        private List<string> pending = new List<string>();

        public void Connect()
        {
            client = new TcpClient();
            client.ConnectAsync(Config.LoggerIP, Config.LoggerPort).ContinueWith(task =>
            {
                lock (this)
                {
                    if (!task.IsFaulted)
                    {
                        writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
                        pending.ForEach(writer.WriteLine);
                    }
                    pending = null;
                }
            });
        }

        public override void Log(LogType logType, string logEntry)
        {
            lock (this)
            {
                if (writer != null)
                    writer.WriteLine(logType + ": " + logEntry);
                else if (pending != null)
                    pending.Add(logType + ": " + logEntry);
            }
        }

        private void OnDestroy()
        {
            if (client != null)
                client.Close();
        }
    }
}
