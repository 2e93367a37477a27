using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class LureGroupMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public int amount { get; set; }

        [ProtoIgnore]
        public bool amountSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "fishery", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.FisheryConditionMsg fishery { get; set; }

        [ProtoMember(3, Name = "guaranteedRanks", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.GuaranteedRankMsg> guaranteedRanks { get; set; } = new List<Assets.Code.Model.Proto.Content.GuaranteedRankMsg>();

        [ProtoMember(4, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
