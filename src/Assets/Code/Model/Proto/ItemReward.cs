using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ItemReward : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ItemReward.Type type { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public uint amount { get; set; }

        // The serializer maps the first four names to wire values; ProtoEnumUtils reads the other four, which share them.
        public enum Type {
            Land = 0,
            Crystals = 1,
            Gold = 2,
            Item = 3,
            GEAR = Land,
            LURE = Crystals,
            BUFF = Gold,
            PREMIUM_GEAR = Item
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
