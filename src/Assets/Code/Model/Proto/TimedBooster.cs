using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class TimedBooster : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "boosterId", DataFormat = DataFormat.Default)]
        public string boosterId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "targetLeague", DataFormat = DataFormat.Default)]
        public string targetLeague { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
