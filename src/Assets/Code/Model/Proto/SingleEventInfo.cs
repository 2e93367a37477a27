using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SingleEventInfo : IExtensible {
        public enum Status {
            Active = 1,
            Finished = 2,
            Approaching = 3,
        }

        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.EventInstanceId id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "basketId", DataFormat = DataFormat.Default)]
        public string basketId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "status", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.SingleEventInfo.Status status { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "timeToStart", DataFormat = DataFormat.Default)]
        public int timeToStart { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "timeToEnd", DataFormat = DataFormat.Default)]
        public int timeToEnd { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "progress", DataFormat = DataFormat.Default)]
        public int progress { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "myPlace", DataFormat = DataFormat.Default)]
        public int myPlace { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "achievedThreshold", DataFormat = DataFormat.Default)]
        public string achievedThreshold { get; set; } = "";

        [ProtoIgnore]
        public bool achievedThresholdSpecified { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "targetsGroupProgress", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventTargetsGroupProgress> targetsGroupProgress { get; set; } = new List<Assets.Code.Model.Proto.EventTargetsGroupProgress>();

        [ProtoMember(10, IsRequired = false, Name = "rankRewardRanges", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventRankRewardRange> rankRewardRanges { get; set; } = new List<Assets.Code.Model.Proto.EventRankRewardRange>();

        [ProtoMember(11, IsRequired = false, Name = "rankClanRewardRanges", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventRankRewardRange> rankClanRewardRanges { get; set; } = new List<Assets.Code.Model.Proto.EventRankRewardRange>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
