using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Backpack : IExtensible {
        [ProtoMember(3, IsRequired = false, Name = "lures", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Lure> lures { get; set; } = new List<Assets.Code.Model.Proto.Lure>();

        [ProtoMember(5, IsRequired = false, Name = "buffs", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Buff> buffs { get; set; } = new List<Assets.Code.Model.Proto.Buff>();

        [ProtoMember(6, IsRequired = false, Name = "boosters", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Booster> boosters { get; set; } = new List<Assets.Code.Model.Proto.Booster>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
