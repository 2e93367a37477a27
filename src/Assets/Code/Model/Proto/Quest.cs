using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Quest : IExtensible {
        public enum Type {
            ACHIEVEMENT = 0,
            STORY = 1,
        }

        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "finished", DataFormat = DataFormat.Default)]
        public bool finished { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "progress", DataFormat = DataFormat.Default)]
        public long progress { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "type", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Quest.Type type { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
