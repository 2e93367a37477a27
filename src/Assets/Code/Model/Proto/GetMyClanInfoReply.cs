using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetMyClanInfoReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo info { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "kickRefreshTime", DataFormat = DataFormat.TwosComplement)]
        public int kickRefreshTime { get; set; }

        [ProtoIgnore]
        public bool kickRefreshTimeSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "timeToNextLureRequest", DataFormat = DataFormat.TwosComplement)]
        public int timeToNextLureRequest { get; set; }

        [ProtoIgnore]
        public bool timeToNextLureRequestSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "chest", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClanChestInfo chest { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
