/*
 * Holds the outcome of the tutorial duel: a booster id, the currency as pack elements, the duel
 * id, the opponent's gear id and the tutorialTranslationsIfFailed strings. The three strings have
 * Specified flags that control writing. The two lists are readonly and filled in place.
 * ProtoSerializer writes fields 1 to 5 in that order, each currency element as a nested message
 * and each translation string as its own field 5 record.
 */
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelEndMsg")]
    public partial class TutorialDuelEndMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty by default. Written as field 1 only when duelBoosterSpecified is true and the
        /// value is not null.
        /// </summary>
        private string _duelBooster = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"duelBooster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string duelBooster
        {
            get { return _duelBooster; }
            set { _duelBooster = value; }
        }
        private bool _duelBoosterSpecified;
        public bool duelBoosterSpecified
        {
            get { return _duelBoosterSpecified; }
            set { _duelBoosterSpecified = value; }
        }
    
        /// <summary>
        /// Each element is written as a length-prefixed field 2 record through the PackElementMsg
        /// Write overload. An empty list writes nothing.
        /// </summary>
        private readonly List<Code.Model.Proto.Content.PackElementMsg> _duelCurrency = new List<Code.Model.Proto.Content.PackElementMsg>();
        [global::ProtoBuf.ProtoMember(2, Name=@"duelCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Code.Model.Proto.Content.PackElementMsg> duelCurrency
        {
            get { return _duelCurrency; }
        }
    
        /// <summary>
        /// Written as field 3 with tag 0x1A, and only when idSpecified is true.
        /// </summary>
        private string _id = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
        /// <summary>
        /// Written as field 4 with tag 0x22. It is a plain string id, not a nested gear message.
        /// </summary>
        private string _opponentGearId = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"opponentGearId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string opponentGearId
        {
            get { return _opponentGearId; }
            set { _opponentGearId = value; }
        }
        private bool _opponentGearIdSpecified;
        public bool opponentGearIdSpecified
        {
            get { return _opponentGearIdSpecified; }
            set { _opponentGearIdSpecified = value; }
        }
    
        /// <summary>
        /// Written as one field 5 record per string, in list order. An empty list writes nothing,
        /// so an empty list and an absent field look the same after reading.
        /// </summary>
        private readonly List<string> _tutorialTranslationsIfFailed = new List<string>();
        [global::ProtoBuf.ProtoMember(5, Name=@"tutorialTranslationsIfFailed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> tutorialTranslationsIfFailed
        {
            get { return _tutorialTranslationsIfFailed; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
