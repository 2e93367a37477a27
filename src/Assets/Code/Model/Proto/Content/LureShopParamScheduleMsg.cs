using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class LureShopParamScheduleMsg : IExtensible {
        [ProtoMember(1, Name = "drafts", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg> drafts { get; set; } = new List<Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg>();

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "lengthInDays", DataFormat = DataFormat.TwosComplement)]
        public int lengthInDays { get; set; }

        [ProtoIgnore]
        public bool lengthInDaysSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "repeatCount", DataFormat = DataFormat.TwosComplement)]
        public int repeatCount { get; set; }

        [ProtoIgnore]
        public bool repeatCountSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "startData", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.DateMsg startData { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
