using System;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace BottleClient
{
	// A TCP connection to the server, wrapped in TLS when encrypted; the server's public key must hash (SHA-256) to one of the pins.
	class BottleConnection : IDisposable
	{
		readonly string host;
		readonly ushort port;
		readonly bool encrypted;
		readonly byte[][] certificatePins;
		TcpClient tcp;

		public Stream Stream { get; private set; }

		public BottleConnection(string host, ushort port, bool encrypted, byte[][] certificatePins)
		{
			this.host = host;
			this.port = port;
			this.encrypted = encrypted;
			this.certificatePins = certificatePins;
		}

		public IAsyncResult BeginConnect(AsyncCallback callback, object state)
		{
			BottleAsyncResult result = new BottleAsyncResult(callback, state);
			ThreadPool.QueueUserWorkItem(o =>
			{
				try
				{
					tcp = new TcpClient();
					tcp.Connect(host, port);
					Stream = tcp.GetStream();
					if (encrypted)
					{
						SslStream ssl = new SslStream(Stream, false, ValidateCertificate);
						ssl.AuthenticateAsClient(host);
						Stream = ssl;
					}
					result.Complete();
				}
				catch (Exception e)
				{
					result.Complete(e);
				}
			});
			return result;
		}

		public void EndConnect(IAsyncResult ar)
		{
			BottleAsyncResult result = (BottleAsyncResult)ar;
			result.AsyncWaitHandle.WaitOne();
			if (result.AsyncException != null)
				throw result.AsyncException;
		}

		private bool ValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
		{
			if (errors != SslPolicyErrors.None || certificate == null)
				return false;
			byte[] hash;
			using (SHA256 sha = SHA256.Create())
				hash = sha.ComputeHash(new X509Certificate2(certificate).PublicKey.EncodedKeyValue.RawData);
			return certificatePins == null || certificatePins.Any(pin => pin.SequenceEqual(hash));
		}

		public void Dispose()
		{
			if (Stream != null)
				Stream.Dispose();
			if (tcp != null)
				tcp.Close();
		}
	}
}
