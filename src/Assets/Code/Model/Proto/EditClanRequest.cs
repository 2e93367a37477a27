using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EditClanRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "badge", DataFormat = DataFormat.TwosComplement)]
        public int badge { get { return _badge; } set { _badge = value; badgeSpecified = true; } }
        private int _badge;

        [ProtoIgnore]
        public bool badgeSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "location", DataFormat = DataFormat.TwosComplement)]
        public int location { get { return _location; } set { _location = value; locationSpecified = true; } }
        private int _location;

        [ProtoIgnore]
        public bool locationSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "description", DataFormat = DataFormat.Default)]
        public string description { get { return _description; } set { _description = value; descriptionSpecified = true; } }
        private string _description;

        [ProtoIgnore]
        public bool descriptionSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ClanType type { get { return _type; } set { _type = value; typeSpecified = true; } }
        private Assets.Code.Model.Proto.ClanType _type;

        [ProtoIgnore]
        public bool typeSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "requiredTrophiesAmount", DataFormat = DataFormat.TwosComplement)]
        public int requiredTrophiesAmount { get { return _requiredTrophiesAmount; } set { _requiredTrophiesAmount = value; requiredTrophiesAmountSpecified = true; } }
        private int _requiredTrophiesAmount;

        [ProtoIgnore]
        public bool requiredTrophiesAmountSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
