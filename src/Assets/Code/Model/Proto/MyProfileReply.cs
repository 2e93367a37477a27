using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class MyProfileReply : IExtensible {
        [ProtoMember(3, IsRequired = false, Name = "playerInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerInfo playerInfo { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "lockedFeatures", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.LockedFeatureType> lockedFeatures { get; set; } = new List<Assets.Code.Model.Proto.LockedFeatureType>();

        [ProtoMember(6, IsRequired = false, Name = "CurrentChampionshipInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.CurrentChampionshipInfo CurrentChampionshipInfo { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "clanNotificationInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClanNotificationInfo clanNotificationInfo { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "unreadInboxMessagesCount", DataFormat = DataFormat.Default)]
        public uint unreadInboxMessagesCount { get; set; }

        [ProtoIgnore]
        public bool unreadInboxMessagesCountSpecified { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "facebookStoreProducts", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.FacebookStoreProductInfo> facebookStoreProducts { get; set; } = new List<Assets.Code.Model.Proto.FacebookStoreProductInfo>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
