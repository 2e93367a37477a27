/*
 * Holds one mocked perk: an id and the list of effects it applies. The effects list is readonly
 * and filled in place, and each effect is written as a length-prefixed field 1 record. The id
 * travels as field 2, and only when idSpecified is true.
 */
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedPerkGearMsg")]
    public partial class TutorialChampionshipMockedPerkGearMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wire order is kept: effects are written and read back in list order. Reading appends to
        /// whatever the list already holds rather than clearing it.
        /// </summary>
        private readonly List<Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearEffectMsg> _effects = new List<Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearEffectMsg>();
        [global::ProtoBuf.ProtoMember(1, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearEffectMsg> effects
        {
            get { return _effects; }
        }
    
        /// <summary>
        /// Empty by default. A null value is skipped on write even if idSpecified is true, so field
        /// 2 is then absent.
        /// </summary>
        private string _id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private bool _idSpecified;
        public bool idSpecified
        {
            get { return _idSpecified; }
            set { _idSpecified = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
