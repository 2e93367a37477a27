using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanWallEntryLikedMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "entryNumber", DataFormat = DataFormat.TwosComplement)]
        public long entryNumber { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "likedBy", DataFormat = DataFormat.Default)]
        public string likedBy { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "likeAvailable", DataFormat = DataFormat.Default)]
        public bool likeAvailable { get; set; }

        [ProtoIgnore]
        public bool likeAvailableSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
