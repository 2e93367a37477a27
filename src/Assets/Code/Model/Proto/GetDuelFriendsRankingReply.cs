using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetDuelFriendsRankingReply : IExtensible {
        [ProtoMember(1, Name = "friends", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelRankingEntry> friends { get; set; } = new List<Assets.Code.Model.Proto.DuelRankingEntry>();

        [ProtoMember(2, IsRequired = false, Name = "myPlace", DataFormat = DataFormat.TwosComplement)]
        public int myPlace { get; set; }

        [ProtoIgnore]
        public bool myPlaceSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "points", DataFormat = DataFormat.TwosComplement)]
        public int points { get; set; }

        [ProtoIgnore]
        public bool pointsSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
