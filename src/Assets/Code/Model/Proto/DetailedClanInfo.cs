using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DetailedClanInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "overallInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClanInfo overallInfo { get; set; }

        [ProtoMember(2, Name = "members", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanMemberInfo> members { get; set; } = new List<Assets.Code.Model.Proto.ClanMemberInfo>();

        [ProtoMember(3, IsRequired = true, Name = "donationsByWeek", DataFormat = DataFormat.TwosComplement)]
        public int donationsByWeek { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "requiredTrophies", DataFormat = DataFormat.TwosComplement)]
        public int requiredTrophies { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
