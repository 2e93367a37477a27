/*
 * Holds one entrant in the tutorial championship ranking: name, country, level, elo, points, three
 * perk values and an optional mocked gear. Each scalar has a Specified flag. ProtoSerializer
 * writes a field only when its flag is true and sets the flag when the field is read, so an entry
 * built in code must set both the value and its flag. The gear has no flag: it is written whenever
 * it is not null and is read as a nested message.
 */
using System;

namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipRankingEntryMsg")]
    public partial class TutorialChampionshipRankingEntryMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Plain int32 varint, like duelPerk and fishPerk. A negative value is sign-extended to ten
        /// bytes on the wire.
        /// </summary>
        private int _champPerk = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"champPerk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int champPerk
        {
            get { return _champPerk; }
            set { _champPerk = value; }
        }
        /// <summary>
        /// Tells "sent as 0" apart from "not sent". After reading, champPerk is 0 in both cases,
        /// but only the first case sets this to true.
        /// </summary>
        private bool _champPerkSpecified;
        public bool champPerkSpecified
        {
            get { return _champPerkSpecified; }
            set { _champPerkSpecified = value; }
        }
    
        /// <summary>
        /// Empty by default. A null value is skipped on write even when countrySpecified is true.
        /// </summary>
        private string _country = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"country", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string country
        {
            get { return _country; }
            set { _country = value; }
        }
        private bool _countrySpecified;
        public bool countrySpecified
        {
            get { return _countrySpecified; }
            set { _countrySpecified = value; }
        }
    
        /// <summary>
        /// Written as field 3 with tag 0x18, so a duelPerk of 2 produces 0x18 0x02.
        /// </summary>
        private int _duelPerk = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"duelPerk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int duelPerk
        {
            get { return _duelPerk; }
            set { _duelPerk = value; }
        }
        private bool _duelPerkSpecified;
        public bool duelPerkSpecified
        {
            get { return _duelPerkSpecified; }
            set { _duelPerkSpecified = value; }
        }
    
        /// <summary>
        /// Written as field 4 with tag 0x20. An elo of 1200 becomes 0x20 0xB0 0x09, since 0x30 + 9
        /// × 128 = 1200. When field 4 is absent the value stays 0.
        /// </summary>
        private int _elo = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"elo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int elo
        {
            get { return _elo; }
            set { _elo = value; }
        }
        private bool _eloSpecified;
        public bool eloSpecified
        {
            get { return _eloSpecified; }
            set { _eloSpecified = value; }
        }
    
        /// <summary>
        /// Written as field 5 with tag 0x28, only when fishPerkSpecified is true.
        /// </summary>
        private int _fishPerk = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fishPerk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fishPerk
        {
            get { return _fishPerk; }
            set { _fishPerk = value; }
        }
        private bool _fishPerkSpecified;
        public bool fishPerkSpecified
        {
            get { return _fishPerkSpecified; }
            set { _fishPerkSpecified = value; }
        }
    
        /// <summary>
        /// Null means no gear, and field 6 is then left off the wire. If field 6 appears twice
        /// while reading, the second occurrence is merged into the gear built from the first rather
        /// than replacing it.
        /// </summary>
        private Code.Model.Proto.Content.TutorialChampionshipMockedGearMsg _gear = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gear", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Code.Model.Proto.Content.TutorialChampionshipMockedGearMsg gear
        {
            get { return _gear; }
            set { _gear = value; }
        }
    
        /// <summary>
        /// Written as field 7 with tag 0x38. This is the entrant's own level, separate from the
        /// level inside gear.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Written as field 8 with tag 0x42, as a length-prefixed UTF-8 string. A null value is
        /// skipped even when nameSpecified is true.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private bool _nameSpecified;
        public bool nameSpecified
        {
            get { return _nameSpecified; }
            set { _nameSpecified = value; }
        }
    
        /// <summary>
        /// Written as field 9 with tag 0x48. For example, 300 points produce 0x48 0xAC 0x02.
        /// </summary>
        private int _points = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int points
        {
            get { return _points; }
            set { _points = value; }
        }
        private bool _pointsSpecified;
        public bool pointsSpecified
        {
            get { return _pointsSpecified; }
            set { _pointsSpecified = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
