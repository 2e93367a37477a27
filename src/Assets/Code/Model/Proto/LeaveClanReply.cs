using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class LeaveClanReply : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.LeaveClanReply.Status status { get; set; }

        public enum Status {
            OK = 1,
            ERROR_NOT_IN_CLAN = 2
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
