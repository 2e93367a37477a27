using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class LoginReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "playerId", DataFormat = DataFormat.Default)]
        public string playerId { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "registration", DataFormat = DataFormat.Default)]
        public bool registration { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "modelPatch", DataFormat = DataFormat.Default)]
        public byte[] modelPatch { get; set; }

        [ProtoIgnore]
        public bool modelPatchSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "modelMD5", DataFormat = DataFormat.Default)]
        public string modelMD5 { get; set; }

        [ProtoMember(6, Name = "lockits", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Lockit> lockits { get; set; } = new List<Assets.Code.Model.Proto.Lockit>();

        [ProtoMember(7, IsRequired = true, Name = "playerNumber", DataFormat = DataFormat.TwosComplement)]
        public int playerNumber { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "rodo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.NeedRodoClaimMessage rodo { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
