using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SearchForClanReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "clans", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanInfo> clans { get; set; } = new List<Assets.Code.Model.Proto.ClanInfo>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
