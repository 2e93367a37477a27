using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanLuresRequestsUpdatesInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "updates", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanLureRequestUpdateInfo> updates { get; set; } = new List<Assets.Code.Model.Proto.ClanLureRequestUpdateInfo>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
