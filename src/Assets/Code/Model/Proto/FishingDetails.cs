using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FishingDetails : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "pointsForLevel", DataFormat = DataFormat.TwosComplement)]
        public int pointsForLevel { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "pointsForBuffs", DataFormat = DataFormat.TwosComplement)]
        public int pointsForBuffs { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "pointsForPerks", DataFormat = DataFormat.TwosComplement)]
        public int pointsForPerks { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "pointsForCombo", DataFormat = DataFormat.TwosComplement)]
        public int pointsForCombo { get; set; }

        [ProtoMember(5, IsRequired = true, Name = "pointsForLuck", DataFormat = DataFormat.TwosComplement)]
        public int pointsForLuck { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
