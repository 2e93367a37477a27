using BottleClient;
using Xunit;

namespace Game.Tests
{
    public class NetworkTests
    {
        [Fact]
        public void FrameCodecEncodesAndDecodesAFrameAndNothingFromAPartialBuffer()
        {
            var codec = new FrameCodec();
            byte[] encoded = codec.Encode(new Frame(412, 7, 3, new byte[] { 1, 2, 250 }));
            byte[] buffer = new byte[encoded.Length + 5];
            encoded.CopyTo(buffer, 0);

            Assert.False(codec.CanDecode(buffer, 3));
            Assert.False(codec.CanDecode(buffer, encoded.Length - 1));
            Assert.True(codec.CanDecode(buffer, encoded.Length + 5));

            int count;
            Frame frame = codec.Decode(buffer, encoded.Length + 5, out count);
            Assert.Equal(encoded.Length, count);
            Assert.Equal(412, frame.code);
            Assert.Equal(7, frame.sequenceNo);
            Assert.Equal(3, frame.requestNo);
            Assert.Equal(new byte[] { 1, 2, 250 }, frame.payload);
        }
    }
}
