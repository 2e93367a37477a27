using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class OpenClanChestReply : IExtensible {
        public enum Status {
            Fail = 1,
            Success = 2,
            AlreadyOpened = 3,
            OK = 2,
        }

        [ProtoMember(1, IsRequired = false, Name = "status", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.OpenClanChestReply.Status status { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "chestId", DataFormat = DataFormat.Default)]
        public string chestId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableReward reward { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
