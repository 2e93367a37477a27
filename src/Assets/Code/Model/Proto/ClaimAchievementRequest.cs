using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimAchievementRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "achievementId", DataFormat = DataFormat.Default)]
        public string achievementId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
