using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EventRankRewardRange : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "firstPlaceInclusive", DataFormat = DataFormat.TwosComplement)]
        public int firstPlaceInclusive { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "lastPlaceInclusive", DataFormat = DataFormat.TwosComplement)]
        public int lastPlaceInclusive { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
