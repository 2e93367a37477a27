using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChallengeStatusReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "state", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ChallengeStatusReply.State state { get; set; } = Assets.Code.Model.Proto.ChallengeStatusReply.State.NO_CHALLENGE_CREATED;

        [ProtoMember(2, IsRequired = false, Name = "challengeId", DataFormat = DataFormat.Default)]
        public string challengeId { get; set; }

        [ProtoIgnore]
        public bool challengeIdSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "timeToEnd", DataFormat = DataFormat.TwosComplement)]
        public int timeToEnd { get; set; }

        [ProtoIgnore]
        public bool timeToEndSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "place", DataFormat = DataFormat.TwosComplement)]
        public int place { get; set; }

        [ProtoIgnore]
        public bool placeSpecified { get; set; }

        public enum State {
            UNKNOWN = 0,
            NO_CHALLENGE_CREATED = 1,
            WAIT_FOR_OPPONENT = 2,
            COMPETITION = 3,
            SCHEDULED = 4,
            ACTIVE = 5,
            LIVE = 6,
            ROUND_STARTED = 7,
            ROUND_FINISHED = 8,
            ENDED = 9,
            CHALLENGE_ENDED = 10,
            BUNDLE_PROPOSED = 11
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
