using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EndOfDuelSeasonMessage : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "place", DataFormat = DataFormat.TwosComplement)]
        public int place { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "baseLegendaryTrophies", DataFormat = DataFormat.TwosComplement)]
        public int baseLegendaryTrophies { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "finalLegendaryTrophies", DataFormat = DataFormat.TwosComplement)]
        public int finalLegendaryTrophies { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "baseTrophies", DataFormat = DataFormat.TwosComplement)]
        public int baseTrophies { get; set; }

        [ProtoMember(5, IsRequired = true, Name = "finalTrophies", DataFormat = DataFormat.TwosComplement)]
        public int finalTrophies { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
