using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ConsiderApplicationReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ConsiderApplicationReply.Status status { get; set; } = Assets.Code.Model.Proto.ConsiderApplicationReply.Status.Ok;

        [ProtoMember(2, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo info { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "applications", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanApplicationInfo> applications { get; set; } = new List<Assets.Code.Model.Proto.ClanApplicationInfo>();

        public enum Status {
            Ok = 1
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
