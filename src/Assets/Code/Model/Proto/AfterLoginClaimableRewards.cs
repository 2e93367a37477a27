using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class AfterLoginClaimableRewards : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "rewards", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableReward> rewards { get; set; } = new List<Assets.Code.Model.Proto.ClaimableReward>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
