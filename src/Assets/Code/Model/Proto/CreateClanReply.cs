using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class CreateClanReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.CreateClanReply.Status status { get; set; } = Assets.Code.Model.Proto.CreateClanReply.Status.OK;

        [ProtoMember(2, IsRequired = false, Name = "playerClanInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo playerClanInfo { get; set; }

        public enum Status {
            OK = 1
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
