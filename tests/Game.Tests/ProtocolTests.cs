using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Xunit;

namespace Game.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void TypeToCodeMapGivesEachTypeOneCodeAndBack()
        {
            var map = new BiDirectionalDictionary<Type, int>();
            map.Add(typeof(string), 1);
            map.Add(typeof(int), 2);
            Assert.Equal(2, map.GetValue(typeof(int)));
            Assert.Equal(typeof(string), map.GetKey(1));
            Assert.Throws<ArgumentException>(() => map.Add(typeof(long), 1));
            Assert.Throws<KeyNotFoundException>(() => map.GetKey(3));
        }

        [Fact]
        public void EveryMessageTypeHasItsOwnCodeThatLeadsBackToIt()
        {
            var types = typeof(ConnectRequest).Assembly.GetTypes()
                .Where(t => t.IsClass && t.Namespace == "Assets.Code.Model.Proto").ToList();
            var codes = types.Select(ProtoUtils.GetCodeForType).ToList();

            Assert.Contains(typeof(ApplyToClanReply), types);
            Assert.Equal(codes.Count, codes.Distinct().Count());
            foreach (var type in types)
                Assert.Equal(type, ProtoUtils.GetTypeForCode(ProtoUtils.GetCodeForType(type)));
        }

        [Fact]
        public void NestedRepeatedEnumAndSpecifiedFieldsSurviveEncodeAndDecode()
        {
            var message = new ChampionshipRewardMessage
            {
                place = 0,
                placeSpecified = true,
                championshipId = "spring",
                reward = new ClaimableReward
                {
                    id = 5000000000L,
                    mainPart = new ClaimableRewardPart
                    {
                        id = 2,
                        lures = { new ClaimableRewardItem { id = "lure_a", amount = 3 }, new ClaimableRewardItem { id = "lure_b", amount = 1 } },
                        resources = { new ClaimableRewardResourceItem { type = ResourceType.RESOURCE_MONSTER_TROPHIES, amount = 40 } },
                    },
                },
            };

            var decoded = ProtoUtils.DecodeMessage<ChampionshipRewardMessage>(ProtoUtils.EncodeMessage(message));

            Assert.True(decoded.placeSpecified);
            Assert.Equal(0, decoded.place);
            Assert.Equal("spring", decoded.championshipId);
            Assert.Equal(5000000000L, decoded.reward.id);
            Assert.Equal(new[] { "lure_a", "lure_b" }, decoded.reward.mainPart.lures.Select(l => l.id));
            Assert.Equal(new[] { 3, 1 }, decoded.reward.mainPart.lures.Select(l => l.amount));
            Assert.Equal(ResourceType.RESOURCE_MONSTER_TROPHIES, decoded.reward.mainPart.resources.Single().type);
            Assert.Equal(40, decoded.reward.mainPart.resources.Single().amount);
            Assert.Empty(decoded.reward.boosters);

            var unset = ProtoUtils.DecodeMessage<ChampionshipRewardMessage>(ProtoUtils.EncodeMessage(new ChampionshipRewardMessage { place = 7 }));
            Assert.False(unset.placeSpecified);
            Assert.Equal(0, unset.place);
        }

        [Fact]
        public void FieldsOutOfOrderDecodeAndAnUnknownFieldIsKeptOnTheWayBack()
        {
            // amount (2) = 5, an unknown varint field 9 = 300, then id (1) = "x"
            byte[] data = { 0x10, 0x05, 0x48, 0xAC, 0x02, 0x0A, 0x01, 0x78 };

            var item = (ClaimableRewardItem)ProtoUtils.DecodeMessage(typeof(ClaimableRewardItem), data);

            Assert.Equal("x", item.id);
            Assert.Equal(5, item.amount);
            Assert.Equal(new byte[] { 0x0A, 0x01, 0x78, 0x10, 0x05, 0x48, 0xAC, 0x02 }, ProtoUtils.EncodeMessage(item));
        }

        private class DerivedRewardItem : ClaimableRewardItem
        {
        }

        [Fact]
        public void ADerivedMessageTypeIsRefusedOnWrite()
        {
            Assert.Throws<InvalidOperationException>(() => ProtoUtils.EncodeMessage(new DerivedRewardItem { id = "x" }));
        }
    }
}
