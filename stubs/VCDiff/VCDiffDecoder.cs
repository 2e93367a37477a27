// Stand-in for the VCDiff decoder library: a small decoder of VCDIFF patches (RFC 3284) with the
// default code table (interleaved sections and a window checksum are read too), as ContentManager
// applies a content patch to its cached copy. Secondary compression and custom code tables are
// refused.
using System;
using System.IO;

public static class VCDiffDecoder
{
	private const byte VCD_DECOMPRESS = 0x01, VCD_CODETABLE = 0x02, VCD_APPHEADER = 0x04;
	private const byte VCD_SOURCE = 0x01, VCD_TARGET = 0x02, VCD_ADLER32 = 0x04;
	private const byte NOOP = 0, ADD = 1, RUN = 2, COPY = 3;
	private const int NearSize = 4, SameSize = 3;

	private static readonly byte[] inst1 = new byte[256], size1 = new byte[256], mode1 = new byte[256];
	private static readonly byte[] inst2 = new byte[256], size2 = new byte[256], mode2 = new byte[256];

	static VCDiffDecoder()
	{
		int i = 0;
		inst1[i++] = RUN;
		for (int size = 0; size <= 17; size++, i++) { inst1[i] = ADD; size1[i] = (byte)size; }
		for (int mode = 0; mode <= 8; mode++)
		{
			inst1[i] = COPY; mode1[i++] = (byte)mode;
			for (int size = 4; size <= 18; size++, i++) { inst1[i] = COPY; size1[i] = (byte)size; mode1[i] = (byte)mode; }
		}
		for (int mode = 0; mode <= 8; mode++)
		{
			for (int addSize = 1; addSize <= 4; addSize++)
			{
				for (int copySize = 4; copySize <= (mode < 6 ? 6 : 4); copySize++, i++)
				{
					inst1[i] = ADD; size1[i] = (byte)addSize;
					inst2[i] = COPY; size2[i] = (byte)copySize; mode2[i] = (byte)mode;
				}
			}
		}
		for (int mode = 0; mode <= 8; mode++, i++)
		{
			inst1[i] = COPY; size1[i] = 4; mode1[i] = (byte)mode;
			inst2[i] = ADD; size2[i] = 1;
		}
	}

	public static void Decode(byte[] dictionary, byte[] patch, Stream output)
	{
		dictionary = dictionary ?? new byte[0];
		int pos = 0;
		if (patch.Length < 5 || patch[0] != 0xD6 || patch[1] != 0xC3 || patch[2] != 0xC4)
		{
			throw new InvalidDataException("Not a VCDIFF patch");
		}
		pos = 4;
		byte header = patch[pos++];
		if ((header & (VCD_DECOMPRESS | VCD_CODETABLE)) != 0)
		{
			throw new NotSupportedException("VCDIFF secondary compression and custom code tables are not supported");
		}
		if ((header & VCD_APPHEADER) != 0)
		{
			pos += ReadInt(patch, ref pos);
		}
		MemoryStream target = new MemoryStream();
		while (pos < patch.Length)
		{
			byte window = patch[pos++];
			byte[] source = new byte[0];
			if ((window & (VCD_SOURCE | VCD_TARGET)) != 0)
			{
				int segmentLength = ReadInt(patch, ref pos);
				int segmentPosition = ReadInt(patch, ref pos);
				source = new byte[segmentLength];
				Array.Copy((window & VCD_SOURCE) != 0 ? dictionary : target.ToArray(), segmentPosition, source, 0, segmentLength);
			}
			ReadInt(patch, ref pos);
			int targetLength = ReadInt(patch, ref pos);
			if (patch[pos++] != 0)
			{
				throw new NotSupportedException("VCDIFF compressed sections are not supported");
			}
			int dataLength = ReadInt(patch, ref pos);
			int instructionsLength = ReadInt(patch, ref pos);
			int addressesLength = ReadInt(patch, ref pos);
			if ((window & VCD_ADLER32) != 0)
			{
				ReadInt(patch, ref pos);
			}
			int[] at = { pos, pos + dataLength, pos + dataLength + instructionsLength };
			pos = at[2] + addressesLength;
			bool interleaved = dataLength == 0 && addressesLength == 0;
			byte[] decoded = DecodeWindow(source, targetLength, patch, at, interleaved ? 1 : 0, interleaved ? 1 : 2, at[2]);
			target.Write(decoded, 0, decoded.Length);
		}
		target.WriteTo(output);
	}

	// at holds the read positions of the data, instructions and addresses sections; an interleaved
	// window reads its data and addresses from the instructions section too.
	private static byte[] DecodeWindow(byte[] source, int targetLength, byte[] patch, int[] at, int data, int addresses, int instructionsEnd)
	{
		const int instructions = 1;
		byte[] window = new byte[targetLength];
		int written = 0;
		int[] near = new int[NearSize];
		int[] same = new int[SameSize * 256];
		int nextSlot = 0;
		while (at[instructions] < instructionsEnd)
		{
			int code = patch[at[instructions]++];
			for (int half = 0; half < 2; half++)
			{
				byte inst = half == 0 ? inst1[code] : inst2[code];
				if (inst == NOOP) continue;
				int size = half == 0 ? size1[code] : size2[code];
				if (size == 0) size = ReadInt(patch, ref at[instructions]);
				switch (inst)
				{
					case ADD:
						Array.Copy(patch, at[data], window, written, size);
						at[data] += size;
						written += size;
						break;
					case RUN:
						byte value = patch[at[data]++];
						for (int k = 0; k < size; k++) window[written++] = value;
						break;
					case COPY:
						int mode = half == 0 ? mode1[code] : mode2[code];
						int here = source.Length + written;
						int address;
						if (mode == 0) address = ReadInt(patch, ref at[addresses]);
						else if (mode == 1) address = here - ReadInt(patch, ref at[addresses]);
						else if (mode < 2 + NearSize) address = near[mode - 2] + ReadInt(patch, ref at[addresses]);
						else address = same[(mode - 2 - NearSize) * 256 + patch[at[addresses]++]];
						near[nextSlot] = address;
						nextSlot = (nextSlot + 1) % NearSize;
						same[address % (SameSize * 256)] = address;
						for (int k = 0; k < size; k++, address++)
						{
							window[written++] = address < source.Length ? source[address] : window[address - source.Length];
						}
						break;
				}
			}
		}
		return window;
	}

	private static int ReadInt(byte[] buffer, ref int pos)
	{
		int value = 0;
		byte b;
		do
		{
			b = buffer[pos++];
			value = (value << 7) | (b & 0x7F);
		}
		while ((b & 0x80) != 0);
		return value;
	}
}
