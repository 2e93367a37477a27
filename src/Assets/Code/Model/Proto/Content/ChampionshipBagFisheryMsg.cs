using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ChampionshipBagFisheryMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public int amount { get; set; }

        [ProtoIgnore]
        public bool amountSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "fisheryId", DataFormat = DataFormat.Default)]
        public string fisheryId { get; set; }

        [ProtoIgnore]
        public bool fisheryIdSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "forcedBooster", DataFormat = DataFormat.Default)]
        public string forcedBooster { get; set; }

        [ProtoIgnore]
        public bool forcedBoosterSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
