using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class WorldFishRankingEntry : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fish", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.CaughtFishStats fish { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "place", DataFormat = DataFormat.Default)]
        public int place { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "playerInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo playerInfo { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
