/*
 * Ties a fish id to its world record, so a reply can list records for several species. Either
 * member may be absent: null members are skipped on write and stay null on read.
 */
using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class WorldFishRecordEntry : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fishId", DataFormat = DataFormat.Default)]
        public string fishId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "worldRecord", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.WorldFishRecord worldRecord { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
