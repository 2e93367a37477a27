using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class OfferedBundle : IExtensible {
        public enum Type {
            Token = 1,
            Smart = 2,
            Premium = 3,
            Special = 4,
            SHOP_BUNDLE = 1,
            CHALLENGE_BUNDLE = 2,
            OFFER_PACK = 3,
        }

        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "bundleId", DataFormat = DataFormat.Default)]
        public string bundleId { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "purchaseCount", DataFormat = DataFormat.Default)]
        public int purchaseCount { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "purchaseLimit", DataFormat = DataFormat.Default)]
        public int purchaseLimit { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "timeToExpire", DataFormat = DataFormat.Default)]
        public int timeToExpire { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "type", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.OfferedBundle.Type type { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
