/*
 * Converts the challenge and leaderboard message classes to and from protobuf wire data by hand,
 * with one static Write and one static Read overload per class, chosen by the argument type. Write
 * emits the known fields in ascending field-number order. It nests sub-messages as length-prefixed
 * sub-items by calling the matching Write overload, then appends any unknown fields kept on the
 * object. Read loops over field headers until the reader reports zero, sends each known number to
 * a setter or a nested Read, and hands every other field to the object's extension store so a
 * later Write can re-emit it. Nested reads and writes must be bracketed by paired Start/EndSubItem
 * calls on the same reader or writer, so those steps cannot be reordered.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {

    /// <summary>
    /// Writes place as field 1, reward as nested field 2 and challengeId as field 3. For example,
    /// place 3 becomes the header byte 0x08 (field 1 shifted left three bits, wire type 0) followed
    /// by the varint byte 0x03.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeGivenRewardMessage obj, ProtoWriter dest)
    {
        // Only the exact type is accepted, because this fixed field layout knows nothing about
        // members a subclass might add; a derived instance throws instead of being written
        // partially.
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeGivenRewardMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeGivenRewardMessage), obj.GetType());
        {
            // place
            int val = obj.place;
            // The integer is written even when it is zero, so place is always on the wire. A
            // negative value takes ten varint bytes because WriteInt32 sign-extends it to 64 bits.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }

        {
            // reward
            Assets.Code.Model.Proto.ClaimableReward val = obj.reward;
            // A null reward omits field 2 entirely, so a reader that merges into an existing
            // object keeps its own reward rather than clearing it.
            if (val != null)
            {
                // Wire type String here means length-delimited; for field 2 the header byte is
                // 0x12 ((2 << 3) | 2), followed by the length of the nested reward.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                
                // StartSubItem and EndSubItem frame the nested message with its length. The token
                // pairs the two calls, and exactly one nested Write must sit between them.
                SubItemToken token = ProtoWriter.StartSubItem(val,
                    dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        {
            // challengeId
            string val = obj.challengeId;
            // Only null skips the field; an empty string is still written as a zero-length field
            // 3.
            if(val != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        // Unknown fields captured by an earlier Read are written last, after all known fields, so
        // a message passed through unchanged keeps data this code does not interpret.
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// Merges fields from the reader into obj, or into a new instance when obj is null, and returns
    /// the instance that received them; callers pass an existing object to update it in place.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeGivenRewardMessage Read(Assets.Code.Model.Proto.ChallengeGivenRewardMessage obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the stream or of the enclosing sub-item,
        // which ends the loop; fields may arrive in any order.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created lazily on the first field seen and registered with
                    // NoteObject so the reader's object tracking knows it before any nested read
                    // runs.
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeGivenRewardMessage val3 = new Assets.Code.Model.Proto.ChallengeGivenRewardMessage(); ProtoReader.NoteObject(val3, source); obj = val3; }
                    {
                        int val0 = source.ReadInt32();
                        // A repeated field 1 overwrites the earlier value, so the last occurrence
                        // wins.
                        obj.place = val0;
                    }
                    continue;
                    case 2:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeGivenRewardMessage val3 = new Assets.Code.Model.Proto.ChallengeGivenRewardMessage(); ProtoReader.NoteObject(val3, source); obj = val3; }
                    {
                        // The current reward is passed in so the nested Read merges into it; when
                        // it is null the nested Read builds a fresh ClaimableReward.
                        Assets.Code.Model.Proto.ClaimableReward val0 = obj.reward;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.ClaimableReward val1 = Read(val0,source);
                        ProtoReader.EndSubItem(token, source);

                        Assets.Code.Model.Proto.ClaimableReward val2 = val1;
                        if(val2 != null) {
                            obj.reward = val2;
                        }
                    }
                    continue;
                    case 3:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeGivenRewardMessage val2 = new Assets.Code.Model.Proto.ChallengeGivenRewardMessage(); ProtoReader.NoteObject(val2, source); obj = val2; }
                    {
                        // As with place, a second field 3 replaces the first challengeId.
                        string val0 = source.ReadString();
                        if(val0 != null) {
                            obj.challengeId = val0;
                        }
                    }
                    continue;
            }
            
            // Any field number not matched above reaches this point and is stored in obj's
            // extension data rather than discarded, which is what AppendExtensionData in Write
            // later replays.
            if (obj == null) { Assets.Code.Model.Proto.ChallengeGivenRewardMessage val0 = new Assets.Code.Model.Proto.ChallengeGivenRewardMessage(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        // An empty input still yields a new instance, so this method never returns null.
        if (obj == null) { Assets.Code.Model.Proto.ChallengeGivenRewardMessage val0 = new Assets.Code.Model.Proto.ChallengeGivenRewardMessage(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// Writes only currentPlace as field 1, always present even when zero, then any kept unknown
    /// fields; a currentPlace of 5 gives the two bytes 0x08 0x05.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengePromotionMessage obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengePromotionMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengePromotionMessage), obj.GetType());
        {
            // currentPlace
            int val = obj.currentPlace;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// Reads currentPlace into obj, or into a new instance, keeping the last value if field 1
    /// repeats.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengePromotionMessage Read(Assets.Code.Model.Proto.ChallengePromotionMessage obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengePromotionMessage val3 = new Assets.Code.Model.Proto.ChallengePromotionMessage(); ProtoReader.NoteObject(val3, source); obj = val3; }
                    {
                        int val0 = source.ReadInt32();
                        obj.currentPlace = val0;
                    }
                    continue;
            }
            
            // Every field other than 1 is kept as extension data, so a sender's extra fields
            // survive a read and rewrite.
            if (obj == null) { Assets.Code.Model.Proto.ChallengePromotionMessage val0 = new Assets.Code.Model.Proto.ChallengePromotionMessage(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { Assets.Code.Model.Proto.ChallengePromotionMessage val0 = new Assets.Code.Model.Proto.ChallengePromotionMessage(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// Writes challengeId (1), each ranking entry as its own field 2 record, myPlace (3), myFish
    /// (4) and score (5). A list of three entries produces three separate length-prefixed field 2
    /// records, not one packed block.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeRanking obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeRanking)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeRanking), obj.GetType());
        {
            // challengeId
            string val = obj.challengeId;
            if(val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }

        {
            // ranking
            List<Assets.Code.Model.Proto.ChallengeRankingEntry> val = obj.ranking;
            // A null list and an empty list both write nothing for field 2, so a reader cannot
            // tell the two apart.
            if (val != null)
            {
                // Entries are written in list order, and the reader appends them in the order it
                // meets them, so the order survives a round trip.
                foreach (Assets.Code.Model.Proto.ChallengeRankingEntry val2 in (List<Assets.Code.Model.Proto.ChallengeRankingEntry>)val)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    
                    SubItemToken token = ProtoWriter.StartSubItem(val2,
                        dest);
                    Write(val2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }

        {
            // myPlace
            int val = obj.myPlace;
            // myPlace and score are written even when zero, unlike the nullable fields around
            // them.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }

        {
            // myFish
            Assets.Code.Model.Proto.ChallengeFish val = obj.myFish;
            // A null myFish omits field 4, so a reader merging into an existing ranking keeps its
            // own myFish.
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                
                SubItemToken token = ProtoWriter.StartSubItem(val,
                    dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        {
            // score
            int val = obj.score;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        // Kept unknown fields follow score, after every known field.
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// Fills a ChallengeRanking from the reader, merging into obj when one is given; scalar fields
    /// take the last value seen and nested fields merge.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeRanking Read(Assets.Code.Model.Proto.ChallengeRanking obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRanking val3 = new Assets.Code.Model.Proto.ChallengeRanking(); ProtoReader.NoteObject(val3, source); obj = val3; }
                    {
                        string val0 = source.ReadString();
                        if(val0 != null) {
                            obj.challengeId = val0;
                        }
                    }
                    continue;
                    case 2:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRanking val6 = new Assets.Code.Model.Proto.ChallengeRanking(); ProtoReader.NoteObject(val6, source); obj = val6; }
                    {
                        // When the instance already holds a list, new entries are added to it, so
                        // reading into a populated ranking appends rather than replaces.
                        List<Assets.Code.Model.Proto.ChallengeRankingEntry> val0 = obj.ranking ?? new List<Assets.Code.Model.Proto.ChallengeRankingEntry>();
                        // The current field number is captured so that the loop below can keep
                        // consuming further field 2 records without going back to the outer
                        // switch.
                        int num = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number, and otherwise leaves it for the outer loop. A run of
                        // adjacent entries is therefore read here in one pass, and entries
                        // separated by other fields come back through case 2.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each entry is read starting from null, so every record becomes a new
                            // ChallengeRankingEntry instead of merging into an earlier one.
                            Assets.Code.Model.Proto.ChallengeRankingEntry val1 = Read((Assets.Code.Model.Proto.ChallengeRankingEntry)null, source);
                            ProtoReader.EndSubItem(token, source);

                            val0.Add(val1);
                        }
                        while (source.TryReadFieldHeader(num));
                        
                    }
                    continue;
                    case 3:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRanking val4 = new Assets.Code.Model.Proto.ChallengeRanking(); ProtoReader.NoteObject(val4, source); obj = val4; }
                    {
                        int val0 = source.ReadInt32();
                        obj.myPlace = val0;
                    }
                    continue;
                    case 4:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRanking val3 = new Assets.Code.Model.Proto.ChallengeRanking(); ProtoReader.NoteObject(val3, source); obj = val3; }
                    {
                        // The existing myFish is handed to the nested Read so incoming fields
                        // merge into it.
                        Assets.Code.Model.Proto.ChallengeFish val0 = obj.myFish;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.ChallengeFish val1 = Read(val0,source);
                        ProtoReader.EndSubItem(token, source);

                        Assets.Code.Model.Proto.ChallengeFish val2 = val1;
                        if(val2 != null) {
                            obj.myFish = val2;
                        }
                    }
                    continue;
                    case 5:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRanking val4 = new Assets.Code.Model.Proto.ChallengeRanking(); ProtoReader.NoteObject(val4, source); obj = val4; }
                    {
                        int val0 = source.ReadInt32();
                        // A repeated field 5 overwrites score, so the last value wins.
                        obj.score = val0;
                    }
                    continue;
            }
            
            // Field numbers outside 1 to 5 are kept as extension data.
            if (obj == null) { Assets.Code.Model.Proto.ChallengeRanking val0 = new Assets.Code.Model.Proto.ChallengeRanking(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { Assets.Code.Model.Proto.ChallengeRanking val0 = new Assets.Code.Model.Proto.ChallengeRanking(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// Writes place (1), playerInfo (2), points (3) and gearInfo (4). The two nested messages go
    /// through their own Write overloads inside length-prefixed sub-items, while place and points
    /// are always emitted.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeRankingEntry obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeRankingEntry)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeRankingEntry), obj.GetType());
        {
            // place
            int val = obj.place;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }

        {
            // playerInfo
            Assets.Code.Model.Proto.PlayerGeneralInfo val = obj.playerInfo;
            // A null playerInfo leaves out field 2; on the reading side that means an existing
            // playerInfo is left as it was.
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                
                SubItemToken token = ProtoWriter.StartSubItem(val,
                    dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        {
            // points
            int val = obj.points;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }

        {
            // gearInfo
            Assets.Code.Model.Proto.GearSimpleInfo val = obj.gearInfo;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                
                SubItemToken token = ProtoWriter.StartSubItem(val,
                    dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// Fills a ChallengeRankingEntry. When called from the ranking loop, obj is null, so the first
    /// field creates the instance; an empty entry record still yields a new, blank entry.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeRankingEntry Read(Assets.Code.Model.Proto.ChallengeRankingEntry obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingEntry val3 = new Assets.Code.Model.Proto.ChallengeRankingEntry(); ProtoReader.NoteObject(val3, source); obj = val3; }
                    {
                        int val0 = source.ReadInt32();
                        obj.place = val0;
                    }
                    continue;
                    case 2:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingEntry val6 = new Assets.Code.Model.Proto.ChallengeRankingEntry(); ProtoReader.NoteObject(val6, source); obj = val6; }
                    {
                        // The current playerInfo is passed through so fields for the same player
                        // merge instead of replacing the whole object.
                        Assets.Code.Model.Proto.PlayerGeneralInfo val0 = obj.playerInfo;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.PlayerGeneralInfo val1 = Read(val0,source);
                        ProtoReader.EndSubItem(token, source);

                        Assets.Code.Model.Proto.PlayerGeneralInfo val2 = val1;
                        if(val2 != null) {
                            obj.playerInfo = val2;
                        }
                    }
                    continue;
                    case 3:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingEntry val4 = new Assets.Code.Model.Proto.ChallengeRankingEntry(); ProtoReader.NoteObject(val4, source); obj = val4; }
                    {
                        int val0 = source.ReadInt32();
                        obj.points = val0;
                    }
                    continue;
                    case 4:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingEntry val6 = new Assets.Code.Model.Proto.ChallengeRankingEntry(); ProtoReader.NoteObject(val6, source); obj = val6; }
                    {
                        // gearInfo merges the same way through its own Read overload, bracketed by
                        // its sub-item token.
                        Assets.Code.Model.Proto.GearSimpleInfo val0 = obj.gearInfo;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.GearSimpleInfo val1 = Read(val0,source);
                        ProtoReader.EndSubItem(token, source);

                        Assets.Code.Model.Proto.GearSimpleInfo val2 = val1;
                        if(val2 != null) {
                            obj.gearInfo = val2;
                        }
                    }
                    continue;
            }
            
            // Fields other than 1 to 4 are kept as extension data on the entry itself, not on the
            // enclosing ranking.
            if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingEntry val0 = new Assets.Code.Model.Proto.ChallengeRankingEntry(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingEntry val0 = new Assets.Code.Model.Proto.ChallengeRankingEntry(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// The only known field is ranking under number 2; number 1 is never written here.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeRankingReply obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeRankingReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeRankingReply), obj.GetType());
        {
            // ranking
            Assets.Code.Model.Proto.ChallengeRanking val = obj.ranking;
            if (val != null)
            {
                // The nested ranking, including all its entries, is framed as one length-prefixed
                // field 2 record.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                
                SubItemToken token = ProtoWriter.StartSubItem(val,
                    dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// Only case 2 is recognised, so an incoming field 1 or any other number is kept as extension
    /// data rather than interpreted.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeRankingReply Read(Assets.Code.Model.Proto.ChallengeRankingReply obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 2:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingReply val3 = new Assets.Code.Model.Proto.ChallengeRankingReply(); ProtoReader.NoteObject(val3, source); obj = val3; }
                    {
                        // The existing ranking is passed in, so a second field 2 merges into the
                        // first: entries already collected are kept and scalar fields are
                        // overwritten.
                        Assets.Code.Model.Proto.ChallengeRanking val0 = obj.ranking;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.ChallengeRanking val1 = Read(val0,source);
                        ProtoReader.EndSubItem(token, source);

                        Assets.Code.Model.Proto.ChallengeRanking val2 = val1;
                        if(val2 != null) {
                            obj.ranking = val2;
                        }
                    }
                    continue;
            }
            
            if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingReply val0 = new Assets.Code.Model.Proto.ChallengeRankingReply(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingReply val0 = new Assets.Code.Model.Proto.ChallengeRankingReply(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// The message has no known fields. Without kept unknown fields it serializes to zero bytes,
    /// which is still a valid, empty message.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeRankingRequest obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeRankingRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeRankingRequest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// Every field present is unknown to this type and goes into extension data; the loop still
    /// runs to move the reader past the whole payload.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeRankingRequest Read(Assets.Code.Model.Proto.ChallengeRankingRequest obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingRequest val0 = new Assets.Code.Model.Proto.ChallengeRankingRequest(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        // An empty payload, the normal case for this message, still produces an instance here.
        if (obj == null) { Assets.Code.Model.Proto.ChallengeRankingRequest val0 = new Assets.Code.Model.Proto.ChallengeRankingRequest(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// Like the request types, this reply has no known fields, so its output is exactly its kept
    /// unknown fields, or nothing.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeRefreshReply obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeRefreshReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeRefreshReply), obj.GetType());
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// All incoming fields are stored as extension data, so the reply keeps whatever the sender put
    /// in it.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeRefreshReply Read(Assets.Code.Model.Proto.ChallengeRefreshReply obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { Assets.Code.Model.Proto.ChallengeRefreshReply val0 = new Assets.Code.Model.Proto.ChallengeRefreshReply(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { Assets.Code.Model.Proto.ChallengeRefreshReply val0 = new Assets.Code.Model.Proto.ChallengeRefreshReply(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// Writes nothing but kept unknown fields; an instance built in code produces an empty body.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeRefreshRequest obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeRefreshRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeRefreshRequest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// Reads every field into extension data and always returns an instance, even for zero bytes of
    /// input.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeRefreshRequest Read(Assets.Code.Model.Proto.ChallengeRefreshRequest obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { Assets.Code.Model.Proto.ChallengeRefreshRequest val0 = new Assets.Code.Model.Proto.ChallengeRefreshRequest(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { Assets.Code.Model.Proto.ChallengeRefreshRequest val0 = new Assets.Code.Model.Proto.ChallengeRefreshRequest(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// No known fields: the output consists only of unknown fields captured by an earlier Read.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeRewardClaimReply obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeRewardClaimReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeRewardClaimReply), obj.GetType());
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// The instance is created on the first field, or after the loop when the payload is empty, so
    /// the result is never null.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeRewardClaimReply Read(Assets.Code.Model.Proto.ChallengeRewardClaimReply obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { Assets.Code.Model.Proto.ChallengeRewardClaimReply val0 = new Assets.Code.Model.Proto.ChallengeRewardClaimReply(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { Assets.Code.Model.Proto.ChallengeRewardClaimReply val0 = new Assets.Code.Model.Proto.ChallengeRewardClaimReply(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// The claim request carries no known fields; only previously kept unknown fields are written.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeRewardClaimRequest obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeRewardClaimRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeRewardClaimRequest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// Each field header read here is followed by AppendExtensionData, which consumes the field
    /// body so the next header can be read.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeRewardClaimRequest Read(Assets.Code.Model.Proto.ChallengeRewardClaimRequest obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { Assets.Code.Model.Proto.ChallengeRewardClaimRequest val0 = new Assets.Code.Model.Proto.ChallengeRewardClaimRequest(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        if (obj == null) { Assets.Code.Model.Proto.ChallengeRewardClaimRequest val0 = new Assets.Code.Model.Proto.ChallengeRewardClaimRequest(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }

    /// <summary>
    /// place is field 1 and score is field 2, both varints written unconditionally. Place 1 and
    /// score 250 give the bytes 0x08 0x01 0x10 0xFA 0x01, because 250 needs two varint bytes: the
    /// low seven bits with the continuation bit set, then 1.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage), obj.GetType());
        {
            // place
            int val = obj.place;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }

        {
            // score
            int val = obj.score;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        // Kept unknown fields follow the two known ones.
        ProtoWriter.AppendExtensionData(obj,dest);   
    }

    /// <summary>
    /// Reads place and score in whatever order they arrive, merging into obj when one is given.
    /// </summary>
    static Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage Read(Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage val3 = new Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage(); ProtoReader.NoteObject(val3, source); obj = val3; }
                    {
                        int val0 = source.ReadInt32();
                        obj.place = val0;
                    }
                    continue;
                    case 2:
                    if (obj == null) { Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage val3 = new Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage(); ProtoReader.NoteObject(val3, source); obj = val3; }
                    {
                        int val0 = source.ReadInt32();
                        // A repeated field 2 overwrites score, so the last value on the wire wins.
                        obj.score = val0;
                    }
                    continue;
            }
            
            // Fields other than 1 and 2 are kept as extension data for a later Write.
            if (obj == null) { Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage val0 = new Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage(); ProtoReader.NoteObject(val0, source); obj = val0; }
            source.AppendExtensionData(obj);
        }
        // With no fields at all, a new instance with default place and score is returned.
        if (obj == null) { Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage val0 = new Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage(); ProtoReader.NoteObject(val0, source); obj = val0; }
        return obj;
    }
}
