using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Price : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "prices", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.SinglePrice> prices { get; set; } = new List<Assets.Code.Model.Proto.SinglePrice>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
