using System.IO;
using System.Net.Sockets;
using UnityEngine;

namespace Assets.Code.Utils.Logging
{
    /// <summary>
    /// Sends log entries, one a line, to the logger address of the chosen config (debug builds).
    /// </summary>
    public class SocketLogger : Logger
    {
        private TcpClient client;
        private StreamWriter writer;

        public void Connect()
        {
            client = new TcpClient();
            client.ConnectAsync(Config.LoggerIP, Config.LoggerPort).ContinueWith(task =>
            {
                if (!task.IsFaulted)
                    writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
            });
        }

        public override void Log(LogType logType, string logEntry)
        {
            lock (this)
            {
                if (writer != null)
                    writer.WriteLine(logType + ": " + logEntry);
            }
        }

        private void OnDestroy()
        {
            if (client != null)
                client.Close();
        }
    }
}
