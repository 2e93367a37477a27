using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class BoosterParamsMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "lureGroups", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LureGroupMsg> lureGroups { get; set; } = new List<Assets.Code.Model.Proto.Content.LureGroupMsg>();

        [ProtoMember(3, IsRequired = false, Name = "guaranteedLures", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.GuaranteedLureMsg> guaranteedLures { get; set; } = new List<Assets.Code.Model.Proto.Content.GuaranteedLureMsg>();

        [ProtoMember(4, IsRequired = false, Name = "boosterElements", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.PackElementMsg> boosterElements { get; set; } = new List<Assets.Code.Model.Proto.Content.PackElementMsg>();

        [ProtoMember(5, IsRequired = false, Name = "draftAmount", DataFormat = DataFormat.TwosComplement)]
        public int draftAmount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
