using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public long id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        public string name { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "badge", DataFormat = DataFormat.TwosComplement)]
        public int badge { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "location", DataFormat = DataFormat.TwosComplement)]
        public int location { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "members", DataFormat = DataFormat.TwosComplement)]
        public int members { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "membersLimit", DataFormat = DataFormat.TwosComplement)]
        public int membersLimit { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "trophies", DataFormat = DataFormat.TwosComplement)]
        public int trophies { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "description", DataFormat = DataFormat.Default)]
        public string description { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.ClanType type { get; set; } = Assets.Code.Model.ClanType.Open;

        [ProtoMember(10, IsRequired = false, Name = "applicationSend", DataFormat = DataFormat.Default)]
        public bool applicationSend { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
