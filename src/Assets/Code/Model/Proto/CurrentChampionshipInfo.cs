using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class CurrentChampionshipInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "timeToNext", DataFormat = DataFormat.TwosComplement)]
        public int timeToNext { get; set; }

        [ProtoIgnore]
        public bool timeToNextSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "timeToEnd", DataFormat = DataFormat.TwosComplement)]
        public int timeToEnd { get; set; }

        [ProtoIgnore]
        public bool timeToEndSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "showNotification", DataFormat = DataFormat.Default)]
        public bool showNotification { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
