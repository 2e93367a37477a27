using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class TutorialDuelChooseFishMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "opponentProfile", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.TutorialDuelOpponentInfo opponentProfile { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "fishToChoose", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelSelectFishInfo> fishToChoose { get; set; } = new List<Assets.Code.Model.Proto.DuelSelectFishInfo>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
