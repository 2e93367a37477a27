/*
 * Describes the tutorial championship: the fish names in play, the ranking of entrants and a
 * rewards id. Both lists are readonly and filled in place. Each fish name becomes its own field 1
 * string, and each ranking entry becomes a nested field 2 message. rewardsId is sent only when
 * rewardsIdSpecified is true.
 */
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMsg")]
    public partial class TutorialChampionshipMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Reading appends, so reading into an object that already holds fish names adds to them
        /// rather than replacing them.
        /// </summary>
        private readonly List<string> _fishList = new List<string>();
        [global::ProtoBuf.ProtoMember(1, Name=@"fishList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> fishList
        {
            get { return _fishList; }
        }
    
        /// <summary>
        /// Kept in wire order. Nothing here sorts by points or elo, so the order the sender used is
        /// the order seen after reading.
        /// </summary>
        private readonly List<Code.Model.Proto.Content.TutorialChampionshipRankingEntryMsg> _ranking = new List<Code.Model.Proto.Content.TutorialChampionshipRankingEntryMsg>();
        [global::ProtoBuf.ProtoMember(2, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Code.Model.Proto.Content.TutorialChampionshipRankingEntryMsg> ranking
        {
            get { return _ranking; }
        }
    
        private string _rewardsId = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rewardsId
        {
            get { return _rewardsId; }
            set { _rewardsId = value; }
        }
        private bool _rewardsIdSpecified;
        public bool rewardsIdSpecified
        {
            get { return _rewardsIdSpecified; }
            set { _rewardsIdSpecified = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
