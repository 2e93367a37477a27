// Stand-in for the game's server (no server of the game's is rebuilt): listens on 127.0.0.1, takes
// BottleClient's HTTP upgrade, reads the frames with the game's own FrameCodec and ProtoUtils, and
// answers each request frame with one reply frame that Players computes. A session outlives its
// socket: a client that reconnects with it gets the frames it has not received, and the frames it
// sends again are answered once; on stop each session is told of the shutdown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using BottleClient;
using ProtoBuf;

namespace Server
{
	public class GameServer : IDisposable
	{
		private readonly TcpListener listener;
		private readonly Players players = new Players();
		private readonly List<TcpClient> clients = new List<TcpClient>();
		private readonly Dictionary<string, Connection> sessions = new Dictionary<string, Connection>();

		private const int KEPT_FRAMES = 16;

		// A session's current socket, the sequence numbers of the frames sent and received, and the last frames sent, kept to be sent again.
		private class Connection
		{
			internal NetworkStream Stream;
			internal int SequenceNo;
			internal int LastSeqReceived;
			internal readonly Queue<Frame> Sent = new Queue<Frame>();
		}

		public GameServer(int port)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(AcceptLoop) { IsBackground = true, Name = "GameServer" }.Start();
		}

		public int Port
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		public void Dispose()
		{
			listener.Stop();
			players.Stop();
			lock (sessions) foreach (Connection connection in sessions.Values) Send(connection, 0, new ServerShutdownReply());
			lock (clients) clients.ForEach(c => c.Close());
		}

		private void AcceptLoop()
		{
			try
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					lock (clients) clients.Add(client);
					new Thread(() => Serve(client)) { IsBackground = true, Name = "GameServer client" }.Start();
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		private void Serve(TcpClient client)
		{
			try
			{
				using (client)
				{
					NetworkStream stream = client.GetStream();
					var buffer = new byte[0xfffff];
					int length = 0;
					string head;
					while (!(head = Encoding.UTF8.GetString(buffer, 0, length)).Contains("\r\n\r\n"))
						length += Read(stream, buffer, length);
					HttpResponse upgrade = HttpResponse.Parse(head);
					if (upgrade == null || upgrade.getHeader("connection") != "upgrade" || upgrade.getHeader("upgrade") != "bottle")
					{
						Write(stream, Encoding.UTF8.GetBytes("HTTP/1.1 400 Bad Request\r\n\r\n"));
						return;
					}
					// The client's session when it is known here, else a new one (which a client that resumes refuses).
					string session = upgrade.getHeader("bottle-session");
					int lastSeqReceived = int.Parse(upgrade.getHeader("bottle-last-seq-received") ?? "0");
					Connection connection;
					lock (sessions)
						if (session == null || !sessions.TryGetValue(session, out connection))
							sessions[session = Guid.NewGuid().ToString("N")] = connection = new Connection { Stream = stream };
					Write(stream, Encoding.UTF8.GetBytes("HTTP/1.1 101 Switching Protocols\r\nconnection: upgrade\r\nupgrade: bottle\r\nbottle-session: " + session + "\r\n\r\n"));
					Log("upgraded, session " + session);

					int headLength = Encoding.UTF8.GetByteCount(head.Substring(0, head.IndexOf("\r\n\r\n") + 4));
					length -= headLength;
					Array.Copy(buffer, headLength, buffer, 0, length);
					var codec = new FrameCodec();
					for (bool first = true; ; first = false)
					{
						while (!codec.CanDecode(buffer, length))
							length += Read(stream, buffer, length);
						int count;
						Frame frame = codec.Decode(buffer, length, out count);
						length -= count;
						Array.Copy(buffer, count, buffer, 0, length);
						// Once the client sends on this socket, it is the session's, and the frames sent after the last that the client received go again.
						if (first)
							lock (connection)
							{
								connection.Stream = stream;
								foreach (Frame sent in connection.Sent.Where(f => f.sequenceNo > lastSeqReceived))
									Write(connection, sent);
							}
						if (frame.sequenceNo <= connection.LastSeqReceived) continue;
						connection.LastSeqReceived = frame.sequenceNo;

						IExtensible request = ProtoUtils.DecodeMessage(ProtoUtils.GetTypeForCode(frame.code), frame.payload);
						players.Answer(session, request, reply =>
						{
							Log(Describe(request) + " -> " + Describe(reply));
							Send(connection, frame.requestNo, reply);
						}, Push);
					}
				}
			}
			catch (System.IO.IOException) { }
			catch (ObjectDisposedException) { }
		}

		// Sends a message that no request asked for to a session (request number 0).
		private void Push(string session, IExtensible message)
		{
			Connection connection;
			lock (sessions) sessions.TryGetValue(session, out connection);
			if (connection == null) return;
			Log("push " + Describe(message));
			Send(connection, 0, message);
		}

		// Sends a frame on the session's socket and keeps it; a socket that is gone loses it until the client resumes the session.
		private static void Send(Connection connection, int requestNo, IExtensible message)
		{
			lock (connection)
			{
				var frame = new Frame(ProtoUtils.GetCodeForType(message.GetType()), ++connection.SequenceNo, requestNo, ProtoUtils.EncodeMessage(message));
				connection.Sent.Enqueue(frame);
				while (connection.Sent.Count > KEPT_FRAMES) connection.Sent.Dequeue();
				Write(connection, frame);
			}
		}

		private static void Write(Connection connection, Frame frame)
		{
			try { Write(connection.Stream, new FrameCodec().Encode(frame)); }
			catch (System.IO.IOException) { }
			catch (ObjectDisposedException) { }
		}

		private static int Read(NetworkStream stream, byte[] buffer, int offset)
		{
			int count = stream.Read(buffer, offset, buffer.Length - offset);
			if (count == 0) throw new System.IO.IOException("closed");
			return count;
		}

		private static void Write(NetworkStream stream, byte[] data)
		{
			stream.Write(data, 0, data.Length);
		}

		// The message's type, or a multi-message's parts.
		private static string Describe(IExtensible message)
		{
			var parts = (message as MultiMessageRequest)?.requests ?? (message as MultiMessageReply)?.replies;
			return parts == null ? message.GetType().Name : "[" + string.Join(", ", parts.Select(p => ProtoUtils.GetTypeForCode((int)p.code).Name)) + "]";
		}

		internal static void Log(string message)
		{
			Console.WriteLine("[server] " + message);
		}
	}
}
