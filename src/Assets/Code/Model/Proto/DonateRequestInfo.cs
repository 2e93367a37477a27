using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DonateRequestInfo : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "timeToNext", DataFormat = DataFormat.TwosComplement)]
        public int timeToNext { get; set; }

        public enum Status {
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
