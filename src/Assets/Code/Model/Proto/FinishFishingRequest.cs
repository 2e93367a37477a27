using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FinishFishingRequest : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.FinishFishingRequest.FishingResult result { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "comboBonus", DataFormat = DataFormat.FixedSize)]
        public float comboBonus { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "recordCombo", DataFormat = DataFormat.TwosComplement)]
        public int recordCombo { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "meanFPS", DataFormat = DataFormat.TwosComplement)]
        public int meanFPS { get; set; }

        [ProtoIgnore]
        public bool meanFPSSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "lineTensionTooLowWarningsNumber", DataFormat = DataFormat.TwosComplement)]
        public int lineTensionTooLowWarningsNumber { get; set; }

        [ProtoIgnore]
        public bool lineTensionTooLowWarningsNumberSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "lineTensionTooHighWarningNumber", DataFormat = DataFormat.TwosComplement)]
        public int lineTensionTooHighWarningNumber { get; set; }

        [ProtoIgnore]
        public bool lineTensionTooHighWarningNumberSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "qualityLevel", DataFormat = DataFormat.TwosComplement)]
        public int qualityLevel { get; set; }

        [ProtoIgnore]
        public bool qualityLevelSpecified { get; set; }

        // The serializer maps the first five names to wire values; FishingManager sends the other five, which share them.
        public enum FishingResult {
            Catched = 0,
            BlackFish = 2,
            TrashBox = 3,
            Rod = 4,
            Sockamel = 5,
            SUCCESS = Catched,
            FAILED_TO_HOOK_UP = BlackFish,
            LINE_TENSION_TOO_HIGH = TrashBox,
            LINE_TENSION_TOO_LOW = Rod,
            CANCELED = Sockamel
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
