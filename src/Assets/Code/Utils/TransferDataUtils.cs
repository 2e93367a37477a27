/*
 * Frames protobuf payloads for transfer and checks them on receipt. EncodeMessage writes an 8-byte
 * big-endian header: a 20-bit total length packed above a 12-bit message code, followed by a
 * serial number. The payload comes next, then a 16-byte MD5 computed over the header, the payload
 * and Config.ProtobufSign. DecodeMessage reads the header and recomputes that hash the same way.
 * It returns only the payload when the stored hash matches, and throws ArgumentException
 * otherwise.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using ProtoBuf;

namespace Assets.Code.Utils {
	internal class TransferDataUtils {
		private const int MD5_SIZE = 16;
		private const int PREFIX_SIZE = sizeof(int) * 2;

		public static byte[] EncodeMessage(IExtensible message, int serialNumber) {
			return EncodeMessage(ProtoUtils.EncodeMessage(message), ProtoUtils.GetCodeForType(message.GetType()), serialNumber);
		}

		public static byte[] EncodeMessage(byte[] serializedMessage, int code, int serialNumber) {
			using(MemoryStream resultStream = new MemoryStream()) {
				// E.g. a 10-byte payload gives length 10 + 8 + 16 = 34, and with code 5 the prefix
				// is (34 << 12) + 5 = 139269. Only codes 0 to 4095 round-trip, since DecodeMessage
				// keeps just the low 12 bits.
				int length = serializedMessage.Length + PREFIX_SIZE + MD5_SIZE;

				int prefix = (length << 12) + code;
				var prefixBytes = BitConverter.GetBytes(prefix);
				var serialNumberBytes = BitConverter.GetBytes(serialNumber);
				// Reversing on little-endian hosts puts both header integers in big-endian order
				// in the output.
				if(BitConverter.IsLittleEndian) {
					Array.Reverse(prefixBytes);
					Array.Reverse(serialNumberBytes);
				}

				resultStream.Write(prefixBytes, 0, prefixBytes.Length);
				resultStream.Write(serialNumberBytes, 0, serialNumberBytes.Length);
				resultStream.Write(serializedMessage, 0, serializedMessage.Length);
				resultStream.Write(Config.ProtobufSign, 0, Config.ProtobufSign.Length);
				resultStream.Position = 0;

				MD5 md5 = MD5.Create();
				var hash = md5.ComputeHash(resultStream);

				// Steps back over the sign bytes that were just hashed and overwrites them with
				// the hash, so the output holds the hash in their place.
				resultStream.Position -= Config.ProtobufSign.Length;
				resultStream.Write(hash, 0, hash.Length);

				return resultStream.ToArray();
			}
		}

		private static bool HashEquals(byte[] hash, byte[] data, int offset) {
			for(int j = 0; j < hash.Length; j++) {
				if(hash[j] != data[offset + j]) {
					return false;
				}
			}
			return true;
		}

		public static byte[] DecodeMessage(byte[] data, out int code, out int serialNumber) {

			if(data == null || data.Length < PREFIX_SIZE + MD5_SIZE) {
				throw new ArgumentException();
			}
			if(BitConverter.IsLittleEndian) {
				// The header bytes are reversed inside the caller's array to read them, and
				// reversed back afterwards, which leaves data as it was.
				Array.Reverse(data, 0, 4);
				Array.Reverse(data, 4, 4);
			}
			int prefix = BitConverter.ToInt32(data, 0);
			int length = (prefix >> 12) & 0xFFFFF;
			code = prefix & 0xFFF;
			serialNumber = -BitConverter.ToInt32(data, 4);
			if(BitConverter.IsLittleEndian) {
				Array.Reverse(data, 0, 4);
				Array.Reverse(data, 4, 4);
			}
			// Bytes of data past the encoded length are ignored. A length below 24 or beyond the
			// array is rejected.
			if(length < PREFIX_SIZE + MD5_SIZE || length > data.Length) {
				throw new ArgumentException();
			}
			using(MemoryStream resultStream = new MemoryStream()) {

				resultStream.Write(data, 0, length - MD5_SIZE);
				resultStream.Write(Config.ProtobufSign, 0, Config.ProtobufSign.Length);
				MD5 md5 = MD5.Create();
				resultStream.Position = 0;

				var hash = md5.ComputeHash(resultStream);
				bool isMessageCorrect = HashEquals(hash, data, length - MD5_SIZE);
				if(isMessageCorrect) {
					resultStream.SetLength(length - PREFIX_SIZE - MD5_SIZE);
					resultStream.Position = 0;
					// Reuses the stream: it is truncated to the payload size, then filled with the
					// bytes between the 8-byte header and the hash. For length 34 that is 10
					// bytes.
					resultStream.Write(data, PREFIX_SIZE, length - PREFIX_SIZE - MD5_SIZE);
					return resultStream.ToArray();
				}
			}
			throw new ArgumentException();
		}
	}
}
