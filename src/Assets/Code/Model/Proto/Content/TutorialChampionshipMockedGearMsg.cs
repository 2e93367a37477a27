/*
 * Holds one mocked piece of gear for the tutorial championship: an id, a level, a premium flag and
 * a list of perks, each perk carrying its own list of effects. Each scalar field has a paired
 * Specified flag. ProtoSerializer writes a field only when its flag is true, and sets the flag
 * when the field is read. Setting id, level or premium without also setting its flag leaves that
 * field off the wire.
 */
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedGearMsg")]
    public partial class TutorialChampionshipMockedGearMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as an empty string, so an id that was never read is not null. A null assigned
        /// here is skipped on write, even when idSpecified is true.
        /// </summary>
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Must be set to true together with id for field 1 to be written, because the id setter
        /// does not change it.
        /// </summary>
        private bool _idSpecified;
        public bool idSpecified
        {
            get { return _idSpecified; }
            set { _idSpecified = value; }
        }
    
        /// <summary>
        /// Encoded as a plain varint, so 150 takes two bytes (0x96 0x01) while any negative level
        /// is sign-extended to ten bytes.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private bool _levelSpecified;
        public bool levelSpecified
        {
            get { return _levelSpecified; }
            set { _levelSpecified = value; }
        }
    
        /// <summary>
        /// Readonly and filled in place, both by callers and by the reader, which appends to it.
        /// Each perk is written as its own length-prefixed field 3 record, in list order.
        /// </summary>
        private readonly List<Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearMsg> _perks = new List<Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearMsg>();
        [global::ProtoBuf.ProtoMember(3, Name=@"perks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearMsg> perks
        {
            get { return _perks; }
        }
    
        private bool _premium = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"premium", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool premium
        {
            get { return _premium; }
            set { _premium = value; }
        }
        private bool _premiumSpecified;
        public bool premiumSpecified
        {
            get { return _premiumSpecified; }
            set { _premiumSpecified = value; }
        }
    
        /// <summary>
        /// Stores fields whose numbers this class does not know, gathered while reading and written
        /// back after the known fields, so a read-then-write round trip keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
