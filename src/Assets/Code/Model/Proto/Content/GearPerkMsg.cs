using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GearPerkMsg : IExtensible {
        [ProtoMember(1, Name = "conditions", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg> conditions { get; set; } = new List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg>();

        [ProtoMember(2, IsRequired = false, Name = "drawProbability", DataFormat = DataFormat.FixedSize)]
        public float drawProbability { get; set; }

        [ProtoIgnore]
        public bool drawProbabilitySpecified { get; set; }

        [ProtoMember(3, Name = "effects", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg> effects { get; set; } = new List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg>();

        [ProtoMember(4, Name = "effectsAmount", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.EffectAmountMsg> effectsAmount { get; set; } = new List<Assets.Code.Model.Proto.Content.EffectAmountMsg>();

        [ProtoMember(5, IsRequired = false, Name = "iconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg iconAssetBundleEntry { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
