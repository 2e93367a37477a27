using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class AfterLoginDuelStatusMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status status { get; set; } = Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_CHOOSE_A_FISH;

        [ProtoMember(2, IsRequired = false, Name = "opponentProfile", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo opponentProfile { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "fisheryId", DataFormat = DataFormat.Default)]
        public string fisheryId { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "fishToChooseInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.FishToChooseInfo fishToChooseInfo { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "inDuelInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.InDuelInfo inDuelInfo { get; set; }

        public enum Status {
            STATUS_CHOOSE_A_FISH = 1,
            STATUS_IN_DUEL = 2,
            STATUS_OPPONENT_IN_DUEL = 3
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
