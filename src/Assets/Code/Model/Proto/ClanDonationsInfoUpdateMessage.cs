using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanDonationsInfoUpdateMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "clanDonationsInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClanDonationsInfo clanDonationsInfo { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
