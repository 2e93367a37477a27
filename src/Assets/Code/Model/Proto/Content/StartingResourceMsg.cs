using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class StartingResourceMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "amount", DataFormat = DataFormat.Default)]
        public int amount { get; set; }

        [ProtoIgnore]
        public bool amountSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "resource", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.ResourceTypeEnumProto resource { get; set; }

        [ProtoIgnore]
        public bool resourceSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
