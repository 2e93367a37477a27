using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanChestInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "chestId", DataFormat = DataFormat.Default)]
        public string chestId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "crownsInChest", DataFormat = DataFormat.TwosComplement)]
        public int crownsInChest { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "totalCrowns", DataFormat = DataFormat.TwosComplement)]
        public int totalCrowns { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.ClanChestStatus status { get; set; } = Assets.Code.Model.ClanChestStatus.Active;

        [ProtoMember(5, IsRequired = false, Name = "timeToEnd", DataFormat = DataFormat.TwosComplement)]
        public int timeToEnd { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "timeToNext", DataFormat = DataFormat.TwosComplement)]
        public int timeToNext { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "members", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanChestPlayerInfo> members { get; set; } = new List<Assets.Code.Model.Proto.ClanChestPlayerInfo>();

        [ProtoMember(8, IsRequired = false, Name = "canParticipate", DataFormat = DataFormat.Default)]
        public bool canParticipate { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
