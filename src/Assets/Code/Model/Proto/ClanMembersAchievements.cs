using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanMembersAchievements : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "orderNo", DataFormat = DataFormat.TwosComplement)]
        public long orderNo { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "secondsSinceCreation", DataFormat = DataFormat.TwosComplement)]
        public int secondsSinceCreation { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "author", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo author { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ClanMembersAchievements.Type type { get; set; } = Assets.Code.Model.Proto.ClanMembersAchievements.Type.CHAMPIONSHIP_TOP;

        [ProtoMember(5, IsRequired = false, Name = "subjectId", DataFormat = DataFormat.Default)]
        public string subjectId { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "place", DataFormat = DataFormat.TwosComplement)]
        public int place { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "points", DataFormat = DataFormat.TwosComplement)]
        public int points { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "likeAvailable", DataFormat = DataFormat.Default)]
        public bool likeAvailable { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "likedBy", DataFormat = DataFormat.Default)]
        public List<string> likedBy { get; set; } = new List<string>();

        public enum Type {
            CHAMPIONSHIP_TOP = 1,
            DUEL_LEAGUR_PROMOTION = 2,
            FISH_IN_TOP = 3,
            EVENT_TOP = 4,
            DUEL_RANKING = 5,
            FISHERY_UNLOCKED = 6
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
