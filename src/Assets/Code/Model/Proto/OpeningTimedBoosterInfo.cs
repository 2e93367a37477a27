using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class OpeningTimedBoosterInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "index", DataFormat = DataFormat.Default)]
        public int index { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "timeToOpen", DataFormat = DataFormat.Default)]
        public int timeToOpen { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "prices", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice> prices { get; set; } = new List<Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
