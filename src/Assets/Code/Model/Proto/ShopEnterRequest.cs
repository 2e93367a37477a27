using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ShopEnterRequest : IExtensible {
        public enum EnterSource {
            DEI = 1,
            STANDBY_MENU1 = 2,
            STANDBY_MENU2 = 3,
            BATTLE = 4,
            LAB_RAT = 5,
            POTIONS = 6,
            FromSC = 1,
            FromHC = 2,
            FromMainscreenButton = 3,
            FromEventGoal = 4,
            FromBuff = 5,
            FromResourceDeficiency = 6,
        }

        public enum Resource {
            GOLD_AMOUNT = 1,
            SHELLS = 2,
            GOLDFINCHES = 3,
            MAGIC_EYES = 4,
            REAL_GAMES = 5,
            LURES = 6,
            MAGIC_ICE = 7,
            Booster = 1,
            ClanCreation = 2,
            FishingGear = 3,
            PerkRedraw = 4,
            LureUpgrade = 5,
            TimedBooster = 6,
            ShopItem = 7,
        }

        [ProtoMember(1, IsRequired = false, Name = "source", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ShopEnterRequest.EnterSource source { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "buffId", DataFormat = DataFormat.Default)]
        public string buffId { get; set; } = "";

        [ProtoIgnore]
        public bool buffIdSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "inDuel", DataFormat = DataFormat.Default)]
        public bool inDuel { get; set; }

        [ProtoIgnore]
        public bool inDuelSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "resource", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ShopEnterRequest.Resource resource { get; set; }

        [ProtoIgnore]
        public bool resourceSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "shopItemId", DataFormat = DataFormat.Default)]
        public string shopItemId { get; set; } = "";

        [ProtoIgnore]
        public bool shopItemIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
