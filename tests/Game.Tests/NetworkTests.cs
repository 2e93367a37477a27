using System;
using System.Collections.Generic;
using System.Threading;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using BottleClient;
using Server;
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

        [Fact]
        public void ThreeRequestsSentWhileTheClientConnectsAreAllAnswered()
        {
            int code = ProtoUtils.GetCodeForType(typeof(Hello));
            byte[] hello = ProtoUtils.EncodeMessage(new Hello());
            using (var server = new GameServer(0))
            {
                var client = new BottleClient.BottleClient("127.0.0.1", (ushort)server.Port, false, null);
                client.Start();
                for (int requestNo = 1; requestNo <= 3; requestNo++)
                    client.SendRequest(code, requestNo, hello);
                var answered = new List<int>();
                for (DateTime deadline = DateTime.Now.AddSeconds(5); answered.Count < 3 && DateTime.Now < deadline; Thread.Sleep(10))
                    for (Frame frame = client.PollNextFrame(); frame != null; frame = client.PollNextFrame())
                        answered.Add(frame.requestNo);
                client.Dispose();
                Assert.Equal(new[] { 1, 2, 3 }, answered);
            }
        }
    }
}
