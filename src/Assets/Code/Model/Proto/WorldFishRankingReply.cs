/*
 * Carries a ranking reply: the entries, the caller's best catch and the caller's place.
 * ProtoSerializer fills it field by field and appends to the entries list, which starts out empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class WorldFishRankingReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "entries", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.WorldFishRankingEntry> entries { get; set; } = new List<Assets.Code.Model.Proto.WorldFishRankingEntry>();

        [ProtoMember(2, IsRequired = false, Name = "myRecord", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.CaughtFishStats myRecord { get; set; }

        private int? _place;

        /// <summary>
        /// ZigZag encodes signed values as small varints, so a place of -1 goes out as 1 and a
        /// place of 1 goes out as 2.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "place", DataFormat = DataFormat.ZigZag)]
        public int place {
            get { return _place ?? default(int); }
            set { _place = value; }
        }

        /// <summary>
        /// This flag is not on the wire; it is true once place has been set or field 3 has been read.
        /// </summary>
        [ProtoIgnore]
        public bool placeSpecified {
            get { return _place != null; }
            set { if (value == (_place == null)) _place = value ? place : (int?)null; }
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
