using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ShortEventRewardsMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "rewards", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.GivenShortEventReward> rewards { get; set; } = new List<Assets.Code.Model.Proto.GivenShortEventReward>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
