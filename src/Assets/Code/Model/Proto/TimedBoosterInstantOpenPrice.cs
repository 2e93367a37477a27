using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class TimedBoosterInstantOpenPrice : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "time", DataFormat = DataFormat.Default)]
        public int time { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "price", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.SinglePrice price { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
