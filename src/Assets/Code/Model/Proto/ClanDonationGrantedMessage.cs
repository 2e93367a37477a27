using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanDonationGrantedMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "givers", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DonationGiverInfo> givers { get; set; } = new List<Assets.Code.Model.Proto.DonationGiverInfo>();

        [ProtoMember(2, IsRequired = false, Name = "lureId", DataFormat = DataFormat.Default)]
        public string lureId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
