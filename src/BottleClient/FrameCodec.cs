/*
 * Frames on the upgraded connection: a big-endian int32 length of what follows, then the int32
 * code, sequence number and request number, then the payload.
 */
namespace BottleClient
{
	public class FrameCodec
	{
		private const int HEADER_SIZE = 16;

		public byte[] Encode(Frame frame)
		{
			byte[] result = new byte[HEADER_SIZE + frame.payload.Length];
			WriteInt(result, 0, result.Length - 4);
			WriteInt(result, 4, frame.code);
			WriteInt(result, 8, frame.sequenceNo);
			WriteInt(result, 12, frame.requestNo);
			System.Array.Copy(frame.payload, 0, result, HEADER_SIZE, frame.payload.Length);
			return result;
		}

		public bool CanDecode(byte[] buffer, int length)
		{
			return length >= HEADER_SIZE && length >= 4 + ReadInt(buffer, 0);
		}

		public Frame Decode(byte[] buffer, int length, out int count)
		{
			count = 4 + ReadInt(buffer, 0);
			byte[] payload = new byte[count - HEADER_SIZE];
			System.Array.Copy(buffer, HEADER_SIZE, payload, 0, payload.Length);
			return new Frame(ReadInt(buffer, 4), ReadInt(buffer, 8), ReadInt(buffer, 12), payload);
		}

		private static void WriteInt(byte[] buffer, int offset, int value)
		{
			buffer[offset] = (byte)(value >> 24);
			buffer[offset + 1] = (byte)(value >> 16);
			buffer[offset + 2] = (byte)(value >> 8);
			buffer[offset + 3] = (byte)value;
		}

		private static int ReadInt(byte[] buffer, int offset)
		{
			return (buffer[offset] << 24) | (buffer[offset + 1] << 16) | (buffer[offset + 2] << 8) | buffer[offset + 3];
		}
	}
}
