/*
 * Keeps a framed message channel to a server over a connection upgraded from HTTP, and reconnects
 * and resends after failures. Start connects, then ConnectFinished, WriteHttpUpgrade,
 * WriteHttpUpgradeFinished and HttpResponseFinished run the upgrade handshake as a chain of async
 * callbacks. After that, Connected resends buffered frames and ReadSomething loops, decoding
 * frames into inputQueue. Callers send through SendRequest or SendNotification and drain frames
 * with PollNextFrame. Shared state is guarded by locker: methods between the locker markers expect
 * the caller to hold it, while the start, send, poll, state and dispose methods and all async and
 * timer callbacks take it themselves.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;

namespace BottleClient
{
	public class BottleClient : Client
	{
		static readonly TraceSource trace = new TraceSource("BottleClient");

		/// <summary>
		/// Milliseconds passed to Timer: HTTP_TIMEOUT bounds the upgrade handshake, REQUEST_TIMEOUT
		/// bounds the wait for replies, and RETRY_SLEEP is multiplied by the retry count.
		/// </summary>
		private const int HTTP_TIMEOUT      = 10000;
		private const int REQUEST_TIMEOUT   = 30000;
		private const int MAX_RETRIES = 10;
		private const int RETRY_SLEEP = 1000;

		/// <summary>
		/// While connected, outputQueue keeps at most this many recent frames for resending after a
		/// reconnect.
		/// </summary>
		private const int OUTPUT_BUFFER_SIZE = 2;

		public enum State { IDLE, CONNECTING, CONNECTED, ERROR }

		readonly string host;
		readonly ushort port;
		readonly bool encrypted;
		readonly byte[][] certificatePins;
		readonly string path;

		readonly byte[] inputBuffer;
		BottleConnection connection;
		int inputBufferOffset;
		readonly FrameCodec codec;
		string session;
		/// <summary>
		/// Sequence number of the last frame received, reported to the server when an existing
		/// session reconnects.
		/// </summary>
		int lastSeqReceived;
		int retry;

		private readonly object locker = new object();
		State state;

		readonly Queue<Frame> outputQueue;
		readonly Queue<Frame> inputQueue;

		int sequenceNoGen;

		Timer timer;
		/// <summary>
		/// Count of sent request frames (nonzero requestNo) not yet matched by a received frame
		/// with nonzero requestNo; the request timeout is rearmed while it is positive.
		/// </summary>
		int inFlightRequests;

		public BottleClient(string host, ushort port, bool encrypted, byte[][] certificatePins) :
			this(host, port, encrypted, certificatePins, "/")
		{
		}

		public BottleClient(string host, ushort port, bool encrypted, byte[][] certificatePins, string path)
		{
			this.host = host;
			this.port = port;
			this.encrypted = encrypted;
			this.certificatePins = certificatePins;
			this.path = path;

			inputBuffer = new byte[0xfffff];
			inputBufferOffset = 0;
			
			codec = new FrameCodec();
			outputQueue = new Queue<Frame>();
			inputQueue = new Queue<Frame>();
		}

		// <locker>

		private void DisarmTimeout()
		{
			if (timer != null)
			{
				timer.Dispose();
				timer = null;
			}
		}

		private void ArmTimeout(TimerCallback callback, int ms)
		{
			if (timer != null)
				timer.Dispose();
			timer = new Timer(callback, null, ms, 0);
		}

		private void WriteFrame(Frame frame)
		{
            outputQueue.Enqueue(frame);
            // Example: connected with 2 frames queued, a third write makes 3 > 2, so the oldest is
            // dropped. While not connected nothing is dropped, so frames pile up until Connected
            // resends them.
            while (state == State.CONNECTED && outputQueue.Count > OUTPUT_BUFFER_SIZE)
            {
                outputQueue.Dequeue();
            }
			if (frame.requestNo != 0)
				inFlightRequests++;

			if (state == State.CONNECTED)
			{
				byte[] encoded = codec.Encode(frame);
				connection.Stream.BeginWrite(encoded, 0, encoded.Length, null, null);

				if (inFlightRequests > 0)
					ArmTimeout(TimeoutCallback, REQUEST_TIMEOUT);
			}
		}

		private void Resend()
		{
			if (outputQueue.Count > 0)
			{
				foreach (Frame frame in outputQueue)
				{
					byte[] encoded = codec.Encode(frame);
					connection.Stream.BeginWrite(encoded, 0, encoded.Length, null, null);
				}

				if (inFlightRequests > 0)
					ArmTimeout(TimeoutCallback, REQUEST_TIMEOUT);
			}
		}

		private void FrameReceived(Frame frame)
		{
			lastSeqReceived = frame.sequenceNo;

			if (frame.requestNo != 0)
				inFlightRequests--;

			// More replies than requests is treated as a fatal protocol error.
			if (inFlightRequests < 0)
				Fail();

			if (inFlightRequests == 0)
				DisarmTimeout();

			inputQueue.Enqueue(frame);
		}

		private void Reset()
		{
			DisarmTimeout();

			if (connection != null)
			{
				connection.Dispose();
				connection = null;
			}

			inputBufferOffset = 0;
		}

		private void Connected()
		{
			DisarmTimeout();
			retry = 0;

			inputBufferOffset = 0; // got a fresh connection; ignore whatever was there previously
			state = State.CONNECTED;

			// Frames queued while disconnected are written on the new connection, then the read
			// loop starts.
			Resend();
			TryToReadSomething();
		}

		private void RetryOrFail()
		{
			if (state == State.ERROR)
				return;

			// The retry count is reset only by Connected, so after MAX_RETRIES consecutive failed
			// attempts the client fails for good.
			if (++retry > MAX_RETRIES)
			{
				Fail();
			}
			else
			{
				Reset();
				state = State.CONNECTING;

				// Backoff grows linearly: the first retry waits 1000 ms, the third 3000 ms, the
				// tenth 10000 ms.
				ArmTimeout(RetryConnection, RETRY_SLEEP*retry);
			}
		}

		private void RetryConnection(object o)
		{
			lock (locker)
			{
				connection = new BottleConnection(host, port, encrypted, certificatePins);
				connection.BeginConnect(ConnectFinished, null);
			}
		}

		private void Fail()
		{
			Reset();
			state = State.ERROR;
			outputQueue.Clear();
		}
		// </locker>

		public virtual Dictionary<string, string> GetExtraHeaders()
		{
			return new Dictionary<string, string>();
		}

		public State GetState()
		{
			lock (locker)
			{
				return state;
			}
		}

		public void Start()
		{
			lock (locker)
			{
				// state is never set back to IDLE in this class, so Start succeeds once per
				// instance.
				if (state != State.IDLE)
					throw new ArgumentException();
				state = State.CONNECTING;

				connection = new BottleConnection(host, port, encrypted, certificatePins);
				connection.BeginConnect(ConnectFinished, null);
			}
		}

		public void Dispose()
		{
			lock (locker)
			{
				Fail();
			}
		}

		public void SendRequest(int code, int requestNo, byte[] payload)
		{
			lock (locker)
			{
				WriteFrame(new Frame(code, ++sequenceNoGen, requestNo, payload));
			}
		}

		public void SendNotification(int code, byte[] payload)
		{
			lock (locker)
			{
				// requestNo 0 marks the frame as a notification, which is not counted in
				// inFlightRequests.
				WriteFrame(new Frame(code, ++sequenceNoGen, 0, payload));
			}
		}

        public Frame PollNextFrame()
        {
            lock (locker)
            {
                try
                {
                    // Dequeue on an empty Queue throws InvalidOperationException, so an empty
                    // input queue yields null.
                    return inputQueue.Dequeue();
                } catch (InvalidOperationException)
                {
                    return null;
                }
            }
        }

		// <locker>
		private void ConnectFinished(IAsyncResult ar)
		{
			lock (locker)
			{
				try
				{
					connection.EndConnect(ar);
				}
				catch (Exception)
				{
					RetryOrFail();
					return;
				}

				WriteHttpUpgrade();
			}
		}

		private void WriteHttpUpgrade()
		{
			HttpRequest request = new HttpRequest("GET", path);
			request.setHeader("host", host);
			request.setHeader("connection", "upgrade");
			request.setHeader("upgrade", "bottle");
            // When a session already exists, the upgrade asks to continue it and sends the last
            // received sequence number.
            if (session != null)
            {
                request.setHeader("bottle-session", session);
                request.setHeader("bottle-last-seq-received", lastSeqReceived.ToString());
            }

			foreach (KeyValuePair<string, string> extraHeader in GetExtraHeaders())
			{
				request.setHeader(extraHeader.Key, extraHeader.Value);
			}

			byte[] requestBytes = request.FormatBytes();
			connection.Stream.BeginWrite(requestBytes, 0, requestBytes.Length, WriteHttpUpgradeFinished, null);

			// If no usable response arrives before HTTP_TIMEOUT, TimeoutCallback retries the
			// connection.
			ArmTimeout(TimeoutCallback, HTTP_TIMEOUT);
		}

		private void WriteHttpUpgradeFinished(IAsyncResult ar)
		{
            lock (locker)
            {
				try
				{
					connection.Stream.EndWrite(ar);
				}
				catch (Exception)
				{
					RetryOrFail();
					return;
				}

				ReadHttpResponse();
			}
		}

		private void ReadHttpResponse()
		{
			connection.Stream.BeginRead(inputBuffer, inputBufferOffset,
				inputBuffer.Length-inputBufferOffset, HttpResponseFinished, null);
		}

		private void HttpResponseFinished(IAsyncResult ar)
		{
            lock (locker)
            {
				try
				{
					int count = connection.Stream.EndRead(ar);
					inputBufferOffset += count;
					if (count == 0)
					{
                        RetryOrFail();
                        return;
					}
				}
				catch (Exception)
				{
					RetryOrFail();
					return;
				}

				// A full buffer without a complete header block is treated as a failed attempt.
				if (inputBufferOffset == inputBuffer.Length)
				{
					RetryOrFail();
					return;
				}

                string responseText = System.Text.Encoding.UTF8.GetString(inputBuffer, 0, inputBufferOffset);

				// Headers count as complete only when the received text ends with a blank line;
				// otherwise another read appends to the buffer.
				if (responseText.EndsWith("\r\n\r\n"))
				{
					HttpResponse response = HttpResponse.Parse(responseText);
					if (response != null)
					{
                        if ("HTTP/1.1 101 Switching Protocols".Equals(response.ResponseLine) &&
                            "upgrade".Equals(response.getHeader("connection")) &&
                            "bottle".Equals(response.getHeader("upgrade")))
						{
							string responseSession = response.getHeader("bottle-session");
							if (session != null && responseSession != session)
							{
								// fatal: server didn't use our session
								Fail();
								return;
							}

							session = responseSession;
							Connected();
						}
						// Any other response line starts no further read, so the HTTP_TIMEOUT
						// timer armed by the upgrade leads to RetryOrFail; a 400 fails at once
						// instead.
						if ("HTTP/1.1 400 Bad Request".Equals(response.ResponseLine))
						{
							Fail();
						}
					}
					else
					{
						RetryOrFail();
					}
				}
				else
				{
					ReadHttpResponse();
				}
            }
		}

		private void TryToReadSomething()
		{
			connection.Stream.BeginRead(inputBuffer, inputBufferOffset,
				inputBuffer.Length - inputBufferOffset, ReadSomething, null);
		}

		private void ReadSomething(IAsyncResult ar)
		{
			lock (locker)
			{
				try
				{
					int count = connection.Stream.EndRead(ar);
					inputBufferOffset += count;
	
					if (count == 0)
					{
                        RetryOrFail();
                        return;
					}
				}
				catch (Exception)
				{
					RetryOrFail();
					return;
				}

				// Decodes as many whole frames as the buffer holds. Example: with 100 bytes
				// buffered and a 60-byte frame decoded, the remaining 40 bytes move to the start
				// and the offset becomes 40.
				while (codec.CanDecode(inputBuffer, inputBufferOffset))
				{
					int count;
					Frame frame = codec.Decode(inputBuffer, inputBufferOffset, out count);

					if (count == inputBufferOffset)
					{
						inputBufferOffset = 0;
					}
					else
					{
						Array.Copy(inputBuffer, count, inputBuffer, 0, inputBufferOffset - count);
						inputBufferOffset -= count;
					}

					FrameReceived(frame);
				}

				// FrameReceived may have called Fail, in which case reading is not restarted.
				if (state == State.CONNECTED)
					TryToReadSomething();
            }
		}

		private void TimeoutCallback(object o)
		{
            lock (locker)
            {
                // don't bother, just retry
                RetryOrFail();
            }
		}
		// </locker>
	}
}
