using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class BuffMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "smallIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIconAssetBundleEntry { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "largeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "modifier", DataFormat = DataFormat.FixedSize)]
        public float modifier { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.Content.BuffTypeEnumProto type { get; set; } = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.FISH_PROBABILITY;

        [ProtoMember(7, IsRequired = false, Name = "modifierTranslationId", DataFormat = DataFormat.Default)]
        public string modifierTranslationId { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "hintTranslationId", DataFormat = DataFormat.Default)]
        public string hintTranslationId { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "lockId", DataFormat = DataFormat.Default)]
        public string lockId { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "availableInDuel", DataFormat = DataFormat.Default)]
        public bool availableInDuel { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
