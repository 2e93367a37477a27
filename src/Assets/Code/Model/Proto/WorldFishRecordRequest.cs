/*
 * Asks for the world records of the listed fish ids. Every id is sent as a separate field-1
 * string, and reading appends each one to the list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class WorldFishRecordRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fishIds", DataFormat = DataFormat.Default)]
        public List<string> fishIds { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
