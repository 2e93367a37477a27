using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class RewardedAdShowResultRequest : IExtensible {
        public enum AdShowResult {
            Succeeded = 1,
            Skipped = 2,
            Failed = 3,
            Finished = 4,
            Skip = 5,
        }

        [ProtoMember(1, IsRequired = false, Name = "placementId", DataFormat = DataFormat.Default)]
        public string placementId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "adShowResult", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult adShowResult { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
