/*
 * Pairs a player with the fish they caught, as one record. Each member is a nested message that is
 * written only when non-null and is read into any object already present.
 */
using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class WorldFishRecord : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "player", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo player { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "fish", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.FishInstance fish { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
