using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DuelStatusMessage : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "lifeTime", DataFormat = DataFormat.TwosComplement)]
        public int lifeTime { get; set; }

        [ProtoMember(2, Name = "playerFishScores", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelFishScore> playerFishScores { get; set; } = new List<Assets.Code.Model.Proto.DuelFishScore>();

        [ProtoMember(3, Name = "opponentFishScores", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelFishScore> opponentFishScores { get; set; } = new List<Assets.Code.Model.Proto.DuelFishScore>();

        [ProtoMember(4, IsRequired = true, Name = "isOpponentFishing", DataFormat = DataFormat.Default)]
        public bool isOpponentFishing { get; set; }

        [ProtoMember(5, IsRequired = true, Name = "hasOpponentFailedFishing", DataFormat = DataFormat.Default)]
        public bool hasOpponentFailedFishing { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "caughtFish", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DuelOpponentCaughtFish caughtFish { get; set; }

        [ProtoMember(7, Name = "opponentChats", DataFormat = DataFormat.Default)]
        public List<string> opponentChats { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
