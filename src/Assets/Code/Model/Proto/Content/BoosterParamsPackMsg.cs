using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class BoosterParamsPackMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "defaultParamsId", DataFormat = DataFormat.Default)]
        public string defaultParamsId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "paramsForFishery", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.BoosterParamsRefMsg> paramsForFishery { get; set; } = new List<Assets.Code.Model.Proto.Content.BoosterParamsRefMsg>();

        [ProtoMember(3, IsRequired = false, Name = "paramsForLeague", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.BoosterParamsRefMsg> paramsForLeague { get; set; } = new List<Assets.Code.Model.Proto.Content.BoosterParamsRefMsg>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
