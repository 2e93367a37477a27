using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ClanAvatarMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "icon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg icon { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
