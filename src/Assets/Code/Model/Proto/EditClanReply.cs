using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EditClanReply : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.EditClanReply.Status status { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo info { get; set; }

        public enum Status {
            Success = 1,
            Failure = 2,
            AlreadyFollowed = 3
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
