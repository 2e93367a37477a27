using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class LoginRequest : IExtensible {
        [ProtoMember(6, IsRequired = false, Name = "deviceInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DeviceInfo deviceInfo { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "osVersion", DataFormat = DataFormat.Default)]
        public string osVersion { get; set; }

        [ProtoMember(9, Name = "appLinkData", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.AppLinkData> appLinkData { get; set; } = new List<Assets.Code.Model.Proto.AppLinkData>();

        [ProtoMember(10, IsRequired = false, Name = "facebookUserId", DataFormat = DataFormat.Default)]
        public string facebookUserId { get; set; }

        [ProtoIgnore]
        public bool facebookUserIdSpecified { get; set; }

        [ProtoMember(11, IsRequired = true, Name = "osType", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.OperatingSystemType osType { get; set; }

        [ProtoMember(12, IsRequired = false, Name = "language", DataFormat = DataFormat.Default)]
        public string language { get; set; }

        [ProtoIgnore]
        public bool languageSpecified { get; set; }

        [ProtoMember(13, IsRequired = false, Name = "authId", DataFormat = DataFormat.Default)]
        public string authId { get; set; }

        [ProtoMember(15, IsRequired = false, Name = "modelHash", DataFormat = DataFormat.Default)]
        public string modelHash { get; set; }

        [ProtoIgnore]
        public bool modelHashSpecified { get; set; }

        [ProtoMember(16, IsRequired = false, Name = "fbAccessToken", DataFormat = DataFormat.Default)]
        public string fbAccessToken { get; set; }

        [ProtoIgnore]
        public bool fbAccessTokenSpecified { get; set; }

        [ProtoMember(17, IsRequired = false, Name = "platform", DataFormat = DataFormat.Default)]
        public string platform { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
