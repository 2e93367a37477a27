using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChampionshipRankingReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "current", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ChampionshipRanking current { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "previous", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ChampionshipRanking previous { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.CurrentChampionshipInfo info { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
