using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DuelBoosterInfo : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "stacked", DataFormat = DataFormat.TwosComplement)]
        public int stacked { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "timeToNextOne", DataFormat = DataFormat.TwosComplement)]
        public int timeToNextOne { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "earnedAnchors", DataFormat = DataFormat.TwosComplement)]
        public int earnedAnchors { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
