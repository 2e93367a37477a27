using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanWallEntryLikeRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "entryNumber", DataFormat = DataFormat.TwosComplement)]
        public long entryNumber { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
