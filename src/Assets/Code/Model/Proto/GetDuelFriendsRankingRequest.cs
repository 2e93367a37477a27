using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetDuelFriendsRankingRequest : IExtensible {
        [ProtoMember(1, Name = "facebookFriendUserIds", DataFormat = DataFormat.Default)]
        public List<string> facebookFriendUserIds { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
