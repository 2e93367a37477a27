using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class TimedBoosterInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "timedBoosters", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.TimedBooster> timedBoosters { get; set; } = new List<Assets.Code.Model.Proto.TimedBooster>();

        [ProtoMember(2, IsRequired = false, Name = "openingBoosterInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.OpeningTimedBoosterInfo openingBoosterInfo { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
