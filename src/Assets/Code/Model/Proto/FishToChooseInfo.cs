using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FishToChooseInfo : IExtensible {
        [ProtoMember(1, Name = "fish", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelSelectFishInfo> fish { get; set; } = new List<Assets.Code.Model.Proto.DuelSelectFishInfo>();

        [ProtoMember(2, IsRequired = true, Name = "timeForChoose", DataFormat = DataFormat.TwosComplement)]
        public int timeForChoose { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
