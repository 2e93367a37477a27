using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanNotificationInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "waitingApplicationCount", DataFormat = DataFormat.TwosComplement)]
        public long waitingApplicationCount { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "unreadWallMessageCount", DataFormat = DataFormat.TwosComplement)]
        public long unreadWallMessageCount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
