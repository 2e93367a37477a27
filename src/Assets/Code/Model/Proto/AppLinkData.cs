using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class AppLinkData : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "url", DataFormat = DataFormat.Default)]
        public string url { get; set; }

        [ProtoIgnore]
        public bool urlSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "targetUrl", DataFormat = DataFormat.Default)]
        public string targetUrl { get; set; }

        [ProtoIgnore]
        public bool targetUrlSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "referral", DataFormat = DataFormat.Default)]
        public string referral { get; set; }

        [ProtoIgnore]
        public bool referralSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
