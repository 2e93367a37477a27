using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class InfluenceOnClanRankingMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "partOfTrophies", DataFormat = DataFormat.FixedSize)]
        public float partOfTrophies { get; set; }

        [ProtoIgnore]
        public bool partOfTrophiesSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "place", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg place { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
