using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GivenRewardMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "message", DataFormat = DataFormat.Default)]
        public string message { get; set; }

        [ProtoIgnore]
        public bool messageSpecified { get; set; }

        [ProtoMember(2, Name = "rewards", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableReward> rewards { get; set; } = new List<Assets.Code.Model.Proto.ClaimableReward>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
