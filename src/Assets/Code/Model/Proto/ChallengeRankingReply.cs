using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChallengeRankingReply : IExtensible {
        [ProtoMember(2, IsRequired = false, Name = "ranking", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ChallengeRanking ranking { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
