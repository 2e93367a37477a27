using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class LureShopParamRangeMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "range", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg range { get; set; }

        [ProtoMember(2, Name = "slotParams", DataFormat = DataFormat.Default)]
        public List<string> slotParams { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
