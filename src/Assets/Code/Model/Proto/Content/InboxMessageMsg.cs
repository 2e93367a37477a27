using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class InboxMessageMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "playerLevelRange", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg playerLevelRange { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "postTime", DataFormat = DataFormat.TwosComplement)]
        public int postTime { get; set; }

        [ProtoIgnore]
        public bool postTimeSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "text", DataFormat = DataFormat.Default)]
        public string text { get; set; } = "";

        [ProtoIgnore]
        public bool textSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "title", DataFormat = DataFormat.Default)]
        public string title { get; set; } = "";

        [ProtoIgnore]
        public bool titleSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "ttl", DataFormat = DataFormat.TwosComplement)]
        public int ttl { get; set; }

        [ProtoIgnore]
        public bool ttlSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "tutor", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg tutor { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
