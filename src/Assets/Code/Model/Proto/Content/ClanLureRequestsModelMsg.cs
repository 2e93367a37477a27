using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ClanLureRequestsModelMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "dailyLimit", DataFormat = DataFormat.TwosComplement)]
        public int dailyLimit { get; set; }

        [ProtoIgnore]
        public bool dailyLimitSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "limitsPerRarity", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg> limitsPerRarity { get; set; } = new List<Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg>();

        [ProtoMember(3, IsRequired = false, Name = "requestCooldownInSeconds", DataFormat = DataFormat.TwosComplement)]
        public int requestCooldownInSeconds { get; set; }

        [ProtoIgnore]
        public bool requestCooldownInSecondsSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
