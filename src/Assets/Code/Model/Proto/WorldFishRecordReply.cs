/*
 * Answers a record request with one entry per fish species. Each entry goes on the wire as its own
 * field-1 item, and reading appends to the list, which starts out empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class WorldFishRecordReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "entries", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.WorldFishRecordEntry> entries { get; set; } = new List<Assets.Code.Model.Proto.WorldFishRecordEntry>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
