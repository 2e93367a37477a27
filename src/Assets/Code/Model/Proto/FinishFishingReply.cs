using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FinishFishingReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "successInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.SuccessFinishFishingInfo successInfo { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "failureInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.FailureFinishFishingInfo failureInfo { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
