using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FishCollection : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.FishCollection.Status status { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(3, Name = "fish", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.FishInCollection> fish { get; set; } = new List<Assets.Code.Model.Proto.FishInCollection>();

        [ProtoMember(4, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public int level { get; set; }

        // The serializer maps the first three names to wire values; ProtoEnumUtils reads the other three, which share them.
        public enum Status {
            NOT_ACTIVATED = 0,
            NOT_DISPLAYED = 1,
            DISPLAYED = 2,
            IN_PROGRESS = NOT_ACTIVATED,
            READY_TO_CLAIM = NOT_DISPLAYED,
            COMPLETED = DISPLAYED
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
