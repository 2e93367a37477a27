using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class LevelUpMessage : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "currentLevel", DataFormat = DataFormat.TwosComplement)]
        public int currentLevel { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableReward reward { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "requiredLevelsToNextFishery", DataFormat = DataFormat.TwosComplement)]
        public int requiredLevelsToNextFishery { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "gainedLevelsToNextFishery", DataFormat = DataFormat.TwosComplement)]
        public int gainedLevelsToNextFishery { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
