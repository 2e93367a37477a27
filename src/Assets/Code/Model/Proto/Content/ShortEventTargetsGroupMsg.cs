using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShortEventTargetsGroupMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "coverPhoto", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg coverPhoto { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "descriptionId", DataFormat = DataFormat.Default)]
        public string descriptionId { get; set; } = "";

        [ProtoIgnore]
        public bool descriptionIdSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "detailId", DataFormat = DataFormat.Default)]
        public string detailId { get; set; } = "";

        [ProtoIgnore]
        public bool detailIdSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "icon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg icon { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "startTime", DataFormat = DataFormat.Default)]
        public int startTime { get; set; }

        [ProtoIgnore]
        public bool startTimeSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "targets", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg> targets { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg>();

        [ProtoMember(8, IsRequired = false, Name = "thumbnail", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg thumbnail { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "translationParameter", DataFormat = DataFormat.Default)]
        public string translationParameter { get; set; } = "";

        [ProtoIgnore]
        public bool translationParameterSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
