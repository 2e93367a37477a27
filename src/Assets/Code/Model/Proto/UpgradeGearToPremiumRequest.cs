using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class UpgradeGearToPremiumRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get { return _id; } set { _id = value; idSpecified = true; } }
        private string _id = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "price_id", DataFormat = DataFormat.Default)]
        public string price_id { get { return _price_id; } set { _price_id = value; price_idSpecified = true; } }
        private string _price_id = "";

        [ProtoIgnore]
        public bool price_idSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
