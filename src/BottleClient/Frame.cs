namespace BottleClient
{
	public class Frame
	{
		public readonly int code;
		public readonly int sequenceNo;
		public readonly int requestNo;
		public readonly byte[] payload;

		public Frame(int code, int sequenceNo, int requestNo, byte[] payload)
		{
			this.code = code;
			this.sequenceNo = sequenceNo;
			this.requestNo = requestNo;
			this.payload = payload ?? new byte[0];
		}
	}
}
