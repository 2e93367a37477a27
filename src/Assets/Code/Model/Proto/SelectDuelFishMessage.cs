using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SelectDuelFishMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "opponentProfile", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo opponentProfile { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "fisheryId", DataFormat = DataFormat.Default)]
        public string fisheryId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "fish", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelSelectFishInfo> fish { get; set; } = new List<Assets.Code.Model.Proto.DuelSelectFishInfo>();

        [ProtoMember(4, IsRequired = false, Name = "timeForChoose", DataFormat = DataFormat.Default)]
        public int timeForChoose { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
