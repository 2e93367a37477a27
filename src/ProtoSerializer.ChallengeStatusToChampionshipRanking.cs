/*
 * Converts the game's challenge and championship message objects to and from protobuf wire format,
 * using a pair of static Write and Read methods for each message type. Writers emit each known
 * field as a header and a value. They nest child messages such as ranking entries, fish, player
 * info and gear info inside length-prefixed sub-items by calling the matching Write overload, and
 * finish by replaying any unknown fields stored on the object. Readers loop over field headers
 * until the current message or sub-item ends and create the target object on the first field. They
 * set each value and its Specified flag where one exists, and push unrecognised fields into the
 * object's extension store so a later write keeps them. Every nested read or write must be
 * bracketed by StartSubItem and EndSubItem, so the reader knows where each child message stops.
 */
using System;
using System.Collections.Generic;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a ChallengeStatusReply. The state is always emitted as field 1. The fields
    /// challengeId, timeToEnd and place are emitted as fields 2 to 4 only when their Specified
    /// flags are set. Any stored unknown fields are appended last.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChallengeStatusReply value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact ChallengeStatusReply type is accepted. A derived object could carry
        // members this fixed field layout cannot write, so the method throws instead of quietly
        // dropping them.
        if((object) value.GetType() != (object) typeof (Assets.Code.Model.Proto.ChallengeStatusReply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChallengeStatusReply), value.GetType());
        Assets.Code.Model.Proto.ChallengeStatusReply.State state = value.state;
        // The header is written before the switch, so if the state is unmapped, the exception is
        // thrown with a field-1 header already in the output.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Each state maps to a fixed wire number. For example, COMPETITION becomes varint 3, so
        // the field encodes as the bytes 0x08 0x03 (field 1, wire type 0, value 3).
        switch(state)
        {
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.NO_CHALLENGE_CREATED:
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.WAIT_FOR_OPPONENT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.COMPETITION:
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.LIVE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            }
            default:
            {
                // Any value outside the named members, such as an integer cast to State, is
                // rejected rather than written as a raw number.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
                break;
            }
        }
        // If the flag is set but challengeId is null, nothing is written. The field is then
        // absent, so a reader leaves challengeIdSpecified false.
        if(value.challengeIdSpecified)
        {
            string keyTmp = value.challengeId;
            if(keyTmp != null)
            {
                // Wire type String means length-delimited: header byte 0x12 for field 2, then the
                // UTF-8 byte length as a varint, then the bytes themselves.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(keyTmp, writer);
            }
        }
        if(value.timeToEndSpecified)
        {
            int valTmp = value.timeToEnd;
            // timeToEnd is written as an int32 varint. A negative value takes ten bytes on the
            // wire, because protobuf sign-extends int32 to 64 bits before encoding.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valTmp, writer);
        }
        if(value.placeSpecified)
        {
            int valTmp = value.place;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valTmp, writer);
        }
        // Replays the fields that a previous Read could not match and stored on the object, so
        // they survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }
    /// <summary>
    /// Reads a ChallengeStatusReply field by field. The instance may be null, in which case a new
    /// object is created on the first field, or at the end if there are no fields.
    /// </summary>
    private static Assets.Code.Model.Proto.ChallengeStatusReply Read(Assets.Code.Model.Proto.ChallengeStatusReply instance, ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded state until it is copied into the instance. It starts at the enum
        // default and is only stored after a successful mapping.
        Assets.Code.Model.Proto.ChallengeStatusReply.State state = default(Assets.Code.Model.Proto.ChallengeStatusReply.State);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch(fieldNumber)
            {
                case 1:
                {
                    // The object is created and registered with the reader before any value is
                    // stored. Each case repeats this null check because any field may arrive
                    // first.
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChallengeStatusReply()), reader);
                    num = reader.ReadInt32();
                    // The wire number is compared with the integer values of the named members. An
                    // unmatched number throws instead of producing an undefined enum value.
                    switch(num)
                    {
                        case (int) Assets.Code.Model.Proto.ChallengeStatusReply.State.NO_CHALLENGE_CREATED:
                        {
                            state = Assets.Code.Model.Proto.ChallengeStatusReply.State.NO_CHALLENGE_CREATED;
                            break;
                        }
                        case (int) Assets.Code.Model.Proto.ChallengeStatusReply.State.WAIT_FOR_OPPONENT:
                        {
                            state = Assets.Code.Model.Proto.ChallengeStatusReply.State.WAIT_FOR_OPPONENT;
                            break;
                        }
                        case (int) Assets.Code.Model.Proto.ChallengeStatusReply.State.COMPETITION:
                        {
                            state = Assets.Code.Model.Proto.ChallengeStatusReply.State.COMPETITION;
                            break;
                        }
                        case (int) Assets.Code.Model.Proto.ChallengeStatusReply.State.LIVE:
                        {
                            state = Assets.Code.Model.Proto.ChallengeStatusReply.State.LIVE;
                            break;
                        }
                        default:
                        {
                            reader.ThrowEnumException(typeof (Assets.Code.Model.Proto.ChallengeStatusReply.State), num);
                            break;
                        }
                    }
                    // If field 1 appears more than once, the later value overwrites the earlier
                    // one.
                    Assets.Code.Model.Proto.ChallengeStatusReply.State keyTmp1 = state;
                    instance.state = keyTmp1;
                    break;
                }
                case 2:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChallengeStatusReply()), reader);
                    string keyTmp2 = reader.ReadString();
                    // The null guard keeps any existing challengeId when the read yields null.
                    // challengeIdSpecified is set to true either way.
                    if(keyTmp2 != null)
                    {
                        instance.challengeId = keyTmp2;
                    }
                    // Marking the field as present means a later Write of this object will emit
                    // challengeId again.
                    instance.challengeIdSpecified = true;
                    break;
                }
                case 3:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChallengeStatusReply()), reader);
                    num = reader.ReadInt32();
                    instance.timeToEnd = num;
                    // timeToEnd and its flag are set together. A value of 0 read from the wire is
                    // still marked as specified and will be written back.
                    instance.timeToEndSpecified = true;
                    break;
                }
                case 4:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChallengeStatusReply()), reader);
                    num = reader.ReadInt32();
                    instance.place = num;
                    instance.placeSpecified = true;
                    break;
                }
                // Unknown field numbers, such as 5, are copied into the object's extension data
                // instead of being skipped. This is what lets AppendExtensionData in the writer
                // put them back.
                default:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChallengeStatusReply()), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    break;
                }
            }
        }
        // An empty message with no fields still returns a fresh object rather than null.
        if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChallengeStatusReply()), reader);
        return instance;
    }
    /// <summary>
    /// Writes a bare State as field 1, using the same 1/2/3/6 mapping as the state field inside
    /// ChallengeStatusReply.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChallengeStatusReply.State value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(value)
        {
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.NO_CHALLENGE_CREATED:
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.WAIT_FOR_OPPONENT:
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.COMPETITION:
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.LIVE:
            {
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            }
            default:
            {
                // As in the message writer, the field-1 header has already been written when an
                // unmapped value throws here.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
            }
        }
    }
    /// <summary>
    /// Reads a bare State varint. The incoming value is overwritten on every path that returns,
    /// because an unmatched number throws.
    /// </summary>
    private static Assets.Code.Model.Proto.ChallengeStatusReply.State Read(Assets.Code.Model.Proto.ChallengeStatusReply.State value, ProtoBuf.ProtoReader reader)
    {
        int val = reader.ReadInt32();
        switch(val)
        {
            case (int) Assets.Code.Model.Proto.ChallengeStatusReply.State.NO_CHALLENGE_CREATED:
            {
                value = Assets.Code.Model.Proto.ChallengeStatusReply.State.NO_CHALLENGE_CREATED;
                break;
            }
            case (int) Assets.Code.Model.Proto.ChallengeStatusReply.State.WAIT_FOR_OPPONENT:
            {
                value = Assets.Code.Model.Proto.ChallengeStatusReply.State.WAIT_FOR_OPPONENT;
                break;
            }
            case (int) Assets.Code.Model.Proto.ChallengeStatusReply.State.COMPETITION:
            {
                value = Assets.Code.Model.Proto.ChallengeStatusReply.State.COMPETITION;
                break;
            }
            case (int) Assets.Code.Model.Proto.ChallengeStatusReply.State.LIVE:
            {
                value = Assets.Code.Model.Proto.ChallengeStatusReply.State.LIVE;
                break;
            }
            default:
            {
                reader.ThrowEnumException(typeof (Assets.Code.Model.Proto.ChallengeStatusReply.State), val);
                break;
            }
        }
        return value;
    }
    /// <summary>
    /// ChallengeStatusRequest has no known fields, so writing is just the type check and a replay
    /// of stored extension data. An object that holds none writes zero bytes.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChallengeStatusRequest value, ProtoBuf.ProtoWriter writer)
    {
        if((object) value.GetType() != (object) typeof (Assets.Code.Model.Proto.ChallengeStatusRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChallengeStatusRequest), value.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }
    private static Assets.Code.Model.Proto.ChallengeStatusRequest Read(Assets.Code.Model.Proto.ChallengeStatusRequest instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // Every field of a request is unknown to this code and goes to extension data, so all
        // received fields are kept on the object.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChallengeStatusRequest()), reader);
            reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
        }
        // A request with no fields at all, which is the normal case here, still yields a new
        // object.
        if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChallengeStatusRequest()), reader);
        return instance;
    }
    /// <summary>
    /// Writes a ChampionshipFish: id as field 1, score as field 2 and fishSizeId as field 3. Each
    /// is written only when its Specified flag is set, and the two strings only when they are also
    /// non-null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipFish value, ProtoBuf.ProtoWriter writer)
    {
        if((object) value.GetType() != (object) typeof (Assets.Code.Model.Proto.ChampionshipFish)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipFish), value.GetType());
        if(value.idSpecified)
        {
            string keyTmp = value.id;
            if(keyTmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(keyTmp, writer);
            }
        }
        if(value.scoreSpecified)
        {
            int valTmp = value.score;
            // Varint example: a score of 150 is written as header 0x10 followed by 0x96 0x01. The
            // first byte holds the low seven bits (22) with the continuation bit set; the second
            // byte holds the remaining 1.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valTmp, writer);
        }
        if(value.fishSizeIdSpecified)
        {
            string keyTmp = value.fishSizeId;
            if(keyTmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(keyTmp, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }
    /// <summary>
    /// Reads a ChampionshipFish. The keyTmp local is reused by both string cases, for fields 1 and
    /// 3.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipFish Read(Assets.Code.Model.Proto.ChampionshipFish instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            string keyTmp;
            switch(fieldNumber)
            {
                case 1:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipFish()), reader);
                    keyTmp = reader.ReadString();
                    // A null string leaves the previous id in place, but idSpecified still becomes
                    // true.
                    if(keyTmp != null)
                    {
                        instance.id = keyTmp;
                    }
                    instance.idSpecified = true;
                    break;
                }
                case 2:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipFish()), reader);
                    int keyTmp1 = reader.ReadInt32();
                    instance.score = keyTmp1;
                    // The flag is set even when the score read is 0, so a zero score that was
                    // present on the wire is written back.
                    instance.scoreSpecified = true;
                    break;
                }
                case 3:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipFish()), reader);
                    keyTmp = reader.ReadString();
                    if(keyTmp != null)
                    {
                        instance.fishSizeId = keyTmp;
                    }
                    instance.fishSizeIdSpecified = true;
                    break;
                }
                default:
                {
                    // Any field other than 1, 2 or 3 is kept as extension data on the fish.
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipFish()), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    break;
                }
            }
        }
        if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipFish()), reader);
        return instance;
    }
    /// <summary>
    /// currentPlace has no Specified flag, so field 1 is written every time, including for 0, which
    /// becomes the bytes 0x08 0x00.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipPromotionMessage value, ProtoBuf.ProtoWriter writer)
    {
        if((object) value.GetType() != (object) typeof (Assets.Code.Model.Proto.ChampionshipPromotionMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipPromotionMessage), value.GetType());
        {
            int valTmp = value.currentPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valTmp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }
    /// <summary>
    /// Reads currentPlace from field 1. If the field is absent, the object keeps the value it was
    /// constructed or passed in with.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipPromotionMessage Read(Assets.Code.Model.Proto.ChampionshipPromotionMessage instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipPromotionMessage()), reader);
                    int keyTmp = reader.ReadInt32();
                    instance.currentPlace = keyTmp;
                    break;
                }
                default:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipPromotionMessage()), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    break;
                }
            }
        }
        if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipPromotionMessage()), reader);
        return instance;
    }
    /// <summary>
    /// Writes a ChampionshipRanking. score is always written and id and rewardsId whenever
    /// non-null; myPlace only when flagged. The three lists are written as one record per element,
    /// and no fields numbered 5 or 7 are written here.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipRanking value, ProtoBuf.ProtoWriter writer)
    {
        if((object) value.GetType() != (object) typeof (Assets.Code.Model.Proto.ChampionshipRanking)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipRanking), value.GetType());
        {
            string keyTmp = value.id;
            if(keyTmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(keyTmp, writer);
            }
        }
        {
            // Each ranking entry becomes its own field-2 record rather than a packed block,
            // because sub-messages cannot be packed.
            List<Assets.Code.Model.Proto.ChampionshipRankingEntry> keyTmp = value.ranking;
            if(keyTmp != null)
            {
                List<Assets.Code.Model.Proto.ChampionshipRankingEntry>.Enumerator enumerator2 = keyTmp.GetEnumerator();
                while(enumerator2.MoveNext())
                {
                    Assets.Code.Model.Proto.ChampionshipRankingEntry obj = enumerator2.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem wrap the nested Write so the entry gets a length
                    // prefix. Each token must go back to EndSubItem on the same writer, in the
                    // reverse order of starting.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj, writer);
                    // This call resolves to Write(ChampionshipRankingEntry) because obj is
                    // statically of that type.
                    Write(obj, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        if(value.myPlaceSpecified)
        {
            int valTmp = value.myPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valTmp, writer);
        }
        {
            List<Assets.Code.Model.Proto.ChampionshipFish> keyTmp = value.myFish;
            if(keyTmp != null)
            {
                List<Assets.Code.Model.Proto.ChampionshipFish>.Enumerator enumerator = keyTmp.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.ChampionshipFish obj = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) obj, writer);
                    // Each fish is nested as a length-prefixed ChampionshipFish under field 4, in
                    // list order.
                    Write(obj, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        {
            // score has no Specified flag and is written unconditionally as field 6.
            int valTmp = value.score;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valTmp, writer);
        }
        {
            string keyTmp = value.rewardsId;
            if(keyTmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(keyTmp, writer);
            }
        }
        {
            // Each fish string is a separate field-9 record. For example, three strings produce
            // three headers 0x4A, each followed by a length and the string's bytes.
            List<string> keyTmp = value.fish;
            if(keyTmp != null)
            {
                List<string>.Enumerator enumerator1 = keyTmp.GetEnumerator();
                while(enumerator1.MoveNext())
                {
                    string keyTmp1 = enumerator1.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(keyTmp1, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }
    /// <summary>
    /// Reads a ChampionshipRanking. The repeated fields 2, 4 and 9 are consumed in runs of
    /// consecutive records with the same number.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipRanking Read(Assets.Code.Model.Proto.ChampionshipRanking instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            string keyTmp;
            List<Assets.Code.Model.Proto.ChampionshipRankingEntry> ranking;
            int num;
            ProtoBuf.SubItemToken token;
            switch(fieldNumber)
            {
                case 1:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRanking()), reader);
                    keyTmp = reader.ReadString();
                    if(keyTmp != null)
                    {
                        instance.id = keyTmp;
                    }
                    break;
                }
                case 2:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRanking()), reader);
                    ranking = instance.ranking;
                    if(ranking == null) ranking = instance.ranking = new List<Assets.Code.Model.Proto.ChampionshipRankingEntry>();
                    // Remembers the current field number so the loop below can keep consuming
                    // records that carry the same number.
                    num = reader.FieldNumber;
                    do
                    {
                        List<Assets.Code.Model.Proto.ChampionshipRankingEntry> obj0 = ranking;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the entry reader create a fresh
                        // ChampionshipRankingEntry for each record.
                        Assets.Code.Model.Proto.ChampionshipRankingEntry obj1 = Read((Assets.Code.Model.Proto.ChampionshipRankingEntry) null, reader);
                        // EndSubItem checks that the entry reader stopped exactly at the end of
                        // the length-prefixed entry and restores the outer message's limit.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj0.Add(obj1);
                    }
                    while (reader.TryReadFieldHeader(num));
                    break;
                }
                case 3:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRanking()), reader);
                    num = reader.ReadInt32();
                    instance.myPlace = num;
                    // myPlace is the only number in a ranking that has a Specified flag; it is set
                    // here so the writer emits field 3 again.
                    instance.myPlaceSpecified = true;
                    break;
                }
                case 4:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRanking()), reader);
                    List<Assets.Code.Model.Proto.ChampionshipFish> myFish = instance.myFish;
                    if(myFish == null) myFish = instance.myFish = new List<Assets.Code.Model.Proto.ChampionshipFish>();
                    num = reader.FieldNumber;
                    do
                    {
                        List<Assets.Code.Model.Proto.ChampionshipFish> obj0 = myFish;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each fish is read into a fresh object through the ChampionshipFish
                        // reader, bounded by its own sub-item token.
                        Assets.Code.Model.Proto.ChampionshipFish obj1 = Read((Assets.Code.Model.Proto.ChampionshipFish) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj0.Add(obj1);
                    }
                    while (reader.TryReadFieldHeader(num));
                    break;
                }
                case 6:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRanking()), reader);
                    num = reader.ReadInt32();
                    // score has no flag, so reading field 6 simply overwrites the current value.
                    instance.score = num;
                    break;
                }
                case 8:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRanking()), reader);
                    keyTmp = reader.ReadString();
                    if(keyTmp != null)
                    {
                        instance.rewardsId = keyTmp;
                    }
                    break;
                }
                case 9:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRanking()), reader);
                    List<string> fish = instance.fish;
                    if(fish == null) fish = instance.fish = new List<string>();
                    num = reader.FieldNumber;
                    do
                    {
                        // Consecutive field-9 records are read as plain strings with no nesting,
                        // one per record.
                        fish.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(num));
                    break;
                }
                // Fields 5 and 7, like any other unlisted number, land here and are kept as
                // extension data on the ranking.
                default:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRanking()), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    break;
                }
            }
        }
        // A ranking with no fields still comes back as an object, with all lists and strings left
        // at their constructed values.
        if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRanking()), reader);
        return instance;
    }
    /// <summary>
    /// Writes a ChampionshipRankingEntry. place (field 1) and points (field 3) are always written.
    /// playerInfo (field 2) and gearInfo (field 4) are written only when non-null, each as a
    /// length-prefixed sub-message through its own Write overload.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipRankingEntry value, ProtoBuf.ProtoWriter writer)
    {
        if((object) value.GetType() != (object) typeof (Assets.Code.Model.Proto.ChampionshipRankingEntry)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipRankingEntry), value.GetType());
        {
            int valTmp = value.place;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valTmp, writer);
        }
        {
            Assets.Code.Model.Proto.PlayerGeneralInfo keyTmp = value.playerInfo;
            if(keyTmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) keyTmp, writer);
                // This call resolves to Write(PlayerGeneralInfo). The nested bytes are counted
                // inside the token, so the length prefix covers exactly the player info.
                Write(keyTmp, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            int valTmp = value.points;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(valTmp, writer);
        }
        {
            Assets.Code.Model.Proto.GearSimpleInfo keyTmp = value.gearInfo;
            if(keyTmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) keyTmp, writer);
                Write(keyTmp, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }
    /// <summary>
    /// Reads a ChampionshipRankingEntry. The nested player and gear readers run between
    /// StartSubItem and EndSubItem, so they cannot read past their own record.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipRankingEntry Read(Assets.Code.Model.Proto.ChampionshipRankingEntry instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch(fieldNumber)
            {
                case 1:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRankingEntry()), reader);
                    num = reader.ReadInt32();
                    instance.place = num;
                    break;
                }
                case 2:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRankingEntry()), reader);
                    // The instance must exist before this line reads instance.playerInfo. The
                    // existing value is handed to the player reader, so a second field-2 record
                    // receives the object built from the first instead of null.
                    Assets.Code.Model.Proto.PlayerGeneralInfo keyTmp1 = instance.playerInfo;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.PlayerGeneralInfo keyTmp = Read(keyTmp1, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result replaces playerInfo, so an earlier value is never
                    // cleared here.
                    if(keyTmp != null)
                    {
                        instance.playerInfo = keyTmp;
                    }
                    break;
                }
                case 3:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRankingEntry()), reader);
                    num = reader.ReadInt32();
                    instance.points = num;
                    break;
                }
                case 4:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRankingEntry()), reader);
                    // As with playerInfo, the current gearInfo is passed in, so repeated field-4
                    // records go to the same object the first one produced.
                    Assets.Code.Model.Proto.GearSimpleInfo keyTmp1 = instance.gearInfo;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.GearSimpleInfo keyTmp = Read(keyTmp1, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if(keyTmp != null)
                    {
                        instance.gearInfo = keyTmp;
                    }
                    break;
                }
                default:
                {
                    if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRankingEntry()), reader);
                    reader.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    break;
                }
            }
        }
        if((object) instance == null) ProtoBuf.ProtoReader.NoteObject((object) (instance = new Assets.Code.Model.Proto.ChampionshipRankingEntry()), reader);
        return instance;
    }
    /// <summary>
    /// Writes a ChampionshipRankingReply: current as field 1, previous as field 2 (both
    /// ChampionshipRanking), and info as field 3. Each is omitted when null, so a reply with only
    /// current set produces a single field-1 record.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipRankingReply value, ProtoBuf.ProtoWriter writer)
    {
        if((object) value.GetType() != (object) typeof (Assets.Code.Model.Proto.ChampionshipRankingReply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipRankingReply), value.GetType());
        {
            Assets.Code.Model.Proto.ChampionshipRanking keyTmp = value.current;
            if(keyTmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) keyTmp, writer);
                // The same ranking writer serves both current and previous, so the two nested
                // messages always share one layout.
                Write(keyTmp, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            Assets.Code.Model.Proto.ChampionshipRanking keyTmp = value.previous;
            if(keyTmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) keyTmp, writer);
                Write(keyTmp, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            Assets.Code.Model.Proto.CurrentChampionshipInfo keyTmp = value.info;
            if(keyTmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) keyTmp, writer);
                // This call resolves to Write(CurrentChampionshipInfo), length-prefixed under
                // field 3 like the two rankings.
                Write(keyTmp, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Stored unknown fields of the reply are appended after the three nested messages.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
    }
}
