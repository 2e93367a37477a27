using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class RewardedAdMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "largeIcon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIcon { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "parameters", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.DictStringItemMsg> parameters { get; set; } = new List<Assets.Code.Model.Proto.Content.DictStringItemMsg>();

        [ProtoMember(4, IsRequired = false, Name = "type", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto type { get; set; }

        [ProtoIgnore]
        public bool typeSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
