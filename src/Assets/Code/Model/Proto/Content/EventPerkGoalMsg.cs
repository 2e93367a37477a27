using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class EventPerkGoalMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "limit", DataFormat = DataFormat.TwosComplement)]
        public int limit { get; set; }

        [ProtoIgnore]
        public bool limitSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "perkId", DataFormat = DataFormat.Default)]
        public string perkId { get; set; } = "";

        [ProtoIgnore]
        public bool perkIdSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "points", DataFormat = DataFormat.TwosComplement)]
        public int points { get; set; }

        [ProtoIgnore]
        public bool pointsSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
