using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DemoteLeaderRequest : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "newRole", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ClanRole newRole { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
