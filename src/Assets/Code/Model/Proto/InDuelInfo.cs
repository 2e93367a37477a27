using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class InDuelInfo : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "lifeTime", DataFormat = DataFormat.TwosComplement)]
        public int lifeTime { get; set; }

        [ProtoMember(2, Name = "playerFishScores", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelFishScore> playerFishScores { get; set; } = new List<Assets.Code.Model.Proto.DuelFishScore>();

        [ProtoMember(3, Name = "opponentFishScores", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelFishScore> opponentFishScores { get; set; } = new List<Assets.Code.Model.Proto.DuelFishScore>();

        [ProtoMember(4, Name = "fishInDuelIds", DataFormat = DataFormat.Default)]
        public List<string> fishInDuelIds { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
