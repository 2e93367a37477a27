using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ClanChestMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "largeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "requiredHooks", DataFormat = DataFormat.TwosComplement)]
        public int requiredHooks { get; set; }

        [ProtoIgnore]
        public bool requiredHooksSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public string reward { get; set; }

        [ProtoIgnore]
        public bool rewardSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
