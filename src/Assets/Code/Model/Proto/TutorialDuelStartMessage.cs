using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class TutorialDuelStartMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "opponentProfile", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.TutorialDuelOpponentInfo opponentProfile { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "fisheryId", DataFormat = DataFormat.Default)]
        public string fisheryId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "inDuelInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.InDuelInfo inDuelInfo { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
