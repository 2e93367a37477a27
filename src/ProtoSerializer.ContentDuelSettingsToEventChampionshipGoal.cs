/*
 * Each message type gets a static Read that walks field headers until the current message ends,
 * and a static Write that emits only the fields marked as present, so the two must agree on field
 * numbers and wire types. Reading creates the target object on the first field it meets, or after
 * the loop when the input holds no fields. Every scalar it sets is marked with its matching
 * Specified flag, and writing checks those same flags. Nested messages go through StartSubItem,
 * the other type's Read or Write, and EndSubItem. Field numbers that are not recognised are stored
 * on the instance and re-emitted at the end of each Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Merges fields from the stream into instance, which may be null. A later occurrence of a
    /// scalar field overwrites the earlier value. Field numbers 1 to 30 map to members in ascending
    /// order. Booleans and Int32 values arrive as varints, floats as 32-bit fixed values, and
    /// strings and MinMaxMsg as length-delimited data.
    /// </summary>
    private static DuelSettingsMsg Read(DuelSettingsMsg instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream, or at the end of the length prefix
        // when inside a sub-item, which ends the loop. Each case consumes its value and moves on
        // to the next header.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Shared scratch for the boolean fields 1, 4 and 26. It is declared inside the loop,
            // so nothing carries over between iterations.
            bool boolean;
            switch(fieldNumber)
            {
                case 1:
                {
                    // Creation waits for the first field, so an instance the caller supplies is
                    // merged into rather than replaced. NoteObject registers the new object with
                    // the reader right after it is built, before any nested reading could refer to
                    // it.
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    boolean = source.ReadBoolean();
                    instance.allowPrefferedFishery = boolean;
                    // Setting the Specified flag records that the field was on the wire, so a
                    // received false or 0 can be told apart from an absent field. The Write
                    // methods emit a field only when this kind of flag is set.
                    instance.allowPrefferedFisherySpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    // Int32 fields arrive as varints. For example, 300 is the bytes 0xAC 0x02,
                    // while a negative value is sign-extended and takes ten bytes.
                    int t0 = source.ReadInt32();
                    instance.boosterInstantOpenPriceDropTime = t0;
                    instance.boosterInstantOpenPriceDropTimeSpecified = true;
                    continue;
                }
                case 3:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t1 = source.ReadInt32();
                    instance.dailyRewardedWinDuelNumber = t1;
                    instance.dailyRewardedWinDuelNumberSpecified = true;
                    continue;
                }
                case 4:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    boolean = source.ReadBoolean();
                    instance.duelChatEnabled = boolean;
                    instance.duelChatEnabledSpecified = true;
                    continue;
                }
                case 5:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    // Fields 5, 6, 19, 20 and 28 are floats read as 32-bit fixed values, always
                    // four bytes whatever the value. The header for field 5 is (5 << 3) | 5 = 45.
                    float t2 = source.ReadSingle();
                    instance.duelChatMinimalTimeBetweenMessages = t2;
                    instance.duelChatMinimalTimeBetweenMessagesSpecified = true;
                    continue;
                }
                case 6:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    float t3 = source.ReadSingle();
                    instance.duelChatShowTime = t3;
                    instance.duelChatShowTimeSpecified = true;
                    continue;
                }
                case 7:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t4 = source.ReadInt32();
                    instance.duelConfirmTimeoutMsc = t4;
                    instance.duelConfirmTimeoutMscSpecified = true;
                    continue;
                }
                case 8:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t5 = source.ReadInt32();
                    instance.duelRankingTopSize = t5;
                    instance.duelRankingTopSizeSpecified = true;
                    continue;
                }
                case 9:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t6 = source.ReadInt32();
                    instance.eloDivisior = t6;
                    instance.eloDivisiorSpecified = true;
                    continue;
                }
                case 10:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t7 = source.ReadInt32();
                    instance.endLeagueLockTime = t7;
                    instance.endLeagueLockTimeSpecified = true;
                    continue;
                }
                case 11:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t8 = source.ReadInt32();
                    instance.fishChooseTimeout = t8;
                    instance.fishChooseTimeoutSpecified = true;
                    continue;
                }
                case 12:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    string t9 = source.ReadString();
                    // The null check keeps any existing id if the reader yields null. idSpecified
                    // is set regardless, so the flag shows that the field appeared, not that the
                    // value is non-null.
                    if(t9 != null) instance.id = t9;
                    instance.idSpecified = true;
                    continue;
                }
                case 13:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t10 = source.ReadInt32();
                    instance.initialPoints = t10;
                    instance.initialPointsSpecified = true;
                    continue;
                }
                case 14:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t11 = source.ReadInt32();
                    instance.legendFirstResetTimestamp = t11;
                    instance.legendFirstResetTimestampSpecified = true;
                    continue;
                }
                case 15:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t12 = source.ReadInt32();
                    instance.legendResetTimeout = t12;
                    instance.legendResetTimeoutSpecified = true;
                    continue;
                }
                case 16:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t13 = source.ReadInt32();
                    instance.maxLevelToShowDuelButtonHint = t13;
                    instance.maxLevelToShowDuelButtonHintSpecified = true;
                    continue;
                }
                case 17:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t14 = source.ReadInt32();
                    instance.maxLevelToShowLureHand = t14;
                    instance.maxLevelToShowLureHandSpecified = true;
                    continue;
                }
                case 18:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t15 = source.ReadInt32();
                    instance.numberOfWaitingBoosters = t15;
                    instance.numberOfWaitingBoostersSpecified = true;
                    continue;
                }
                case 19:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    float t16 = source.ReadSingle();
                    instance.opponentFishShowTime = t16;
                    instance.opponentFishShowTimeSpecified = true;
                    continue;
                }
                case 20:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    float t17 = source.ReadSingle();
                    instance.opponentFishingFailShowTime = t17;
                    instance.opponentFishingFailShowTimeSpecified = true;
                    continue;
                }
                case 21:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t18 = source.ReadInt32();
                    instance.opponentLockTimeout = t18;
                    instance.opponentLockTimeoutSpecified = true;
                    continue;
                }
                case 22:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    // The current pointsGainRange, possibly null, is passed to the MinMaxMsg
                    // overload so that a repeated field 22 merges into it.
                    MinMaxMsg t19 = instance.pointsGainRange;
                    // StartSubItem reads the length prefix and bounds the reader to it, so the
                    // nested Read's header loop stops at the end of the sub-message. EndSubItem
                    // must follow to restore the outer limit before the next header is read.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    MinMaxMsg t20 = Read(t19, source);
                    ProtoReader.EndSubItem(token, source);
                    // Nested messages carry no Specified flag; their presence is simply a non-null
                    // reference. The result replaces the field only when one was produced.
                    if(t20 != null) instance.pointsGainRange = t20;
                    continue;
                }
                case 23:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    // Field 23 follows the same merge-and-bound sequence as field 22, using its
                    // own token.
                    MinMaxMsg t21 = instance.pointsLossRange;
                    SubItemToken token0 = ProtoReader.StartSubItem(source);
                    MinMaxMsg t22 = Read(t21, source);
                    ProtoReader.EndSubItem(token0, source);
                    if(t22 != null) instance.pointsLossRange = t22;
                    continue;
                }
                case 24:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t23 = source.ReadInt32();
                    instance.secondsToDisplayButtonQuitDuel = t23;
                    instance.secondsToDisplayButtonQuitDuelSpecified = true;
                    continue;
                }
                case 25:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t24 = source.ReadInt32();
                    instance.serverAutoChooseFishTime = t24;
                    instance.serverAutoChooseFishTimeSpecified = true;
                    continue;
                }
                case 26:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    boolean = source.ReadBoolean();
                    instance.showOpponentFish = boolean;
                    instance.showOpponentFishSpecified = true;
                    continue;
                }
                case 27:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t25 = source.ReadInt32();
                    instance.timeToShowDuelButtonHint = t25;
                    instance.timeToShowDuelButtonHintSpecified = true;
                    continue;
                }
                case 28:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    float t26 = source.ReadSingle();
                    instance.timeToShowLureHand = t26;
                    instance.timeToShowLureHandSpecified = true;
                    continue;
                }
                case 29:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    // Strings are appended to the list already held by waitingForOpponentTips. As
                    // a result, entries from several separate occurrences of field 29 accumulate
                    // rather than replace each other.
                    List<string> list = instance.waitingForOpponentTips;
                    if(list == null) list = instance.waitingForOpponentTips = new List<string>();
                    // The field number is captured so that TryReadFieldHeader continues only while
                    // consecutive headers repeat 29. When a different field follows, the outer
                    // loop handles it.
                    int fieldNumber0 = source.FieldNumber;
                    // Each entry is its own length-delimited string. The header for field 29 is
                    // (29 << 3) | 2 = 234, which needs a two-byte varint.
                    do list.Add(source.ReadString());
                    while (source.TryReadFieldHeader(fieldNumber0));
                    continue;
                }
                case 30:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    int t28 = source.ReadInt32();
                    instance.winNumberToELO = t28;
                    instance.winNumberToELOSpecified = true;
                    continue;
                }
                default:
                {
                    if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
                    // Unknown field numbers, including any above 30, are copied with their raw
                    // bytes into the instance's extension data. The Write methods re-emit that
                    // data, so such fields survive a round trip.
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // The instance can still be null here only when the message had no fields. This line
        // ensures an empty message yields a default object instead of null.
        if(instance == null) { instance = new DuelSettingsMsg(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Emits only the fields whose Specified flag is set, in field-number order. An unset flag
    /// omits the field entirely rather than writing a zero.
    /// </summary>
    private static void Write(EffectAmountMsg instance, ProtoWriter dest)
    {
        // The exact-type check rejects subclasses. This method knows only EffectAmountMsg's own
        // fields, so without the check a subclass's extra members would be dropped without notice.
        if(instance.GetType() != typeof(EffectAmountMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(EffectAmountMsg), instance.GetType());
        if(instance.amountSpecified)
        {
            int t0 = instance.amount;
            // Field 1 is a varint with header (1 << 3) | 0 = 8. An amount of 150 is written as
            // 0x08 0x96 0x01.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(t0, dest);
        }
        if(instance.probabilitySpecified)
        {
            float t1 = instance.probability;
            // Field 2 is a fixed 32-bit value with header (2 << 3) | 5 = 21, followed by four
            // little-endian bytes. A probability of 0.5 becomes 0x15 0x00 0x00 0x00 0x3F.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(t1, dest);
        }
        // Unknown fields captured by Read are written last, after the known ones. This keeps them
        // across round trips, but their position in the output can differ from the input they came
        // from.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the fields the writer above emits: field 1 feeds amount and field 2 feeds probability.
    /// Each sets its flag, so a later Write emits it again.
    /// </summary>
    private static EffectAmountMsg Read(EffectAmountMsg instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(instance == null) { instance = new EffectAmountMsg(); ProtoReader.NoteObject(instance, source); }
                    int t0 = source.ReadInt32();
                    instance.amount = t0;
                    instance.amountSpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new EffectAmountMsg(); ProtoReader.NoteObject(instance, source); }
                    float t1 = source.ReadSingle();
                    instance.probability = t1;
                    instance.probabilitySpecified = true;
                    continue;
                }
                default:
                {
                    if(instance == null) { instance = new EffectAmountMsg(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // An empty EffectAmountMsg yields an object with both flags false. Write then serializes
        // that object to nothing except any extension data.
        if(instance == null) { instance = new EffectAmountMsg(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes id as field 1 and the optional PlayerLevelRangeMsg range as field 2, followed by
    /// extension data.
    /// </summary>
    private static void Write(EventBasketRefMsg instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(EventBasketRefMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(EventBasketRefMsg), instance.GetType());
        if(instance.idSpecified)
        {
            string t0 = instance.id;
            // If idSpecified is set but id is null, nothing is written, so the flag alone does not
            // guarantee the field reaches the output.
            if(t0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(t0, dest);
            }
        }
        // range has no Specified flag; it is written whenever the reference is non-null.
        PlayerLevelRangeMsg t1 = instance.range;
        if(t1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem marks where the length-delimited body begins, and EndSubItem records
            // its length once the PlayerLevelRangeMsg overload has written the body. The token
            // must be ended on the same writer before any further field is written.
            SubItemToken token = ProtoWriter.StartSubItem(t1, dest);
            Write(t1, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads id and range. Field 2 merges into any existing range through the PlayerLevelRangeMsg
    /// reader, bounded by StartSubItem and EndSubItem in the same way as the nested ranges of
    /// DuelSettingsMsg.
    /// </summary>
    private static EventBasketRefMsg Read(EventBasketRefMsg instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                {
                    if(instance == null) { instance = new EventBasketRefMsg(); ProtoReader.NoteObject(instance, source); }
                    string t0 = source.ReadString();
                    if(t0 != null) instance.id = t0;
                    instance.idSpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new EventBasketRefMsg(); ProtoReader.NoteObject(instance, source); }
                    PlayerLevelRangeMsg t1 = instance.range;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PlayerLevelRangeMsg t2 = Read(t1, source);
                    ProtoReader.EndSubItem(token, source);
                    // A null result leaves the previous range untouched.
                    if(t2 != null) instance.range = t2;
                    continue;
                }
                default:
                {
                    if(instance == null) { instance = new EventBasketRefMsg(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // Returns a default object for an empty message, as the other readers do.
        if(instance == null) { instance = new EventBasketRefMsg(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Six optional fields, each gated by its Specified flag and written in ascending order from 1
    /// to 6. The two strings are also skipped when null, even if flagged.
    /// </summary>
    private static void Write(EventBoolGoalMsg instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(EventBoolGoalMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(EventBoolGoalMsg), instance.GetType());
        if(instance.bestOfSpecified)
        {
            bool t0 = instance.bestOf;
            // Booleans are written as varints: header 8, then 0x01 for true or 0x00 for false. A
            // flagged false therefore still costs two bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(t0, dest);
        }
        if(instance.idSpecified)
        {
            string t1 = instance.id;
            if(t1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(t1, dest);
            }
        }
        if(instance.limitSpecified)
        {
            int t2 = instance.limit;
            // limit and points are Int32 varints, so a negative value is written in ten bytes.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(t2, dest);
        }
        if(instance.pointsSpecified)
        {
            int t3 = instance.points;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(t3, dest);
        }
        if(instance.resultSpecified)
        {
            bool t4 = instance.result;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(t4, dest);
        }
        if(instance.translationIdSpecified)
        {
            string t5 = instance.translationId;
            if(t5 != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(t5, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// The field numbers must match the writer above: 1 bestOf, 2 id, 3 limit, 4 points, 5 result,
    /// 6 translationId. A mismatch would place values in the wrong members or send them to
    /// extension data.
    /// </summary>
    private static EventBoolGoalMsg Read(EventBoolGoalMsg instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // One scratch variable serves both boolean fields, 1 and 5.
            bool boolean;
            switch(fieldNumber)
            {
                case 1:
                {
                    if(instance == null) { instance = new EventBoolGoalMsg(); ProtoReader.NoteObject(instance, source); }
                    boolean = source.ReadBoolean();
                    instance.bestOf = boolean;
                    instance.bestOfSpecified = true;
                    continue;
                }
                case 2:
                {
                    if(instance == null) { instance = new EventBoolGoalMsg(); ProtoReader.NoteObject(instance, source); }
                    string t0 = source.ReadString();
                    if(t0 != null) instance.id = t0;
                    instance.idSpecified = true;
                    continue;
                }
                case 3:
                {
                    if(instance == null) { instance = new EventBoolGoalMsg(); ProtoReader.NoteObject(instance, source); }
                    int t1 = source.ReadInt32();
                    instance.limit = t1;
                    instance.limitSpecified = true;
                    continue;
                }
                case 4:
                {
                    if(instance == null) { instance = new EventBoolGoalMsg(); ProtoReader.NoteObject(instance, source); }
                    int t2 = source.ReadInt32();
                    instance.points = t2;
                    instance.pointsSpecified = true;
                    continue;
                }
                case 5:
                {
                    if(instance == null) { instance = new EventBoolGoalMsg(); ProtoReader.NoteObject(instance, source); }
                    boolean = source.ReadBoolean();
                    instance.result = boolean;
                    instance.resultSpecified = true;
                    continue;
                }
                case 6:
                {
                    if(instance == null) { instance = new EventBoolGoalMsg(); ProtoReader.NoteObject(instance, source); }
                    string t3 = source.ReadString();
                    // As with id, a null string leaves translationId unchanged, but its flag is
                    // still set.
                    if(t3 != null) instance.translationId = t3;
                    instance.translationIdSpecified = true;
                    continue;
                }
                default:
                {
                    if(instance == null) { instance = new EventBoolGoalMsg(); ProtoReader.NoteObject(instance, source); }
                    // Unrecognised fields are kept for re-emission by the writer above.
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // An empty message yields an object with every flag false.
        if(instance == null) { instance = new EventBoolGoalMsg(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Fields 1 to 3 and 6 match EventBoolGoalMsg, but field 4 here is a nested MinMaxMsg place and
    /// points moves to field 5. The two goal types therefore disagree on what fields 4 and 5 hold.
    /// </summary>
    private static void Write(EventChampionshipGoalMsg instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(EventChampionshipGoalMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(EventChampionshipGoalMsg), instance.GetType());
        if(instance.bestOfSpecified)
        {
            bool t0 = instance.bestOf;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(t0, dest);
        }
        if(instance.idSpecified)
        {
            string t1 = instance.id;
            if(t1 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(t1, dest);
            }
        }
        if(instance.limitSpecified)
        {
            int t2 = instance.limit;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(t2, dest);
        }
        // place has no flag and is written whenever it is non-null, as a length-delimited
        // sub-message through the MinMaxMsg writer.
        MinMaxMsg t3 = instance.place;
        if(t3 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(t3, dest);
            Write(t3, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if(instance.pointsSpecified)
        {
            int t4 = instance.points;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(t4, dest);
        }
        if(instance.translationIdSpecified)
        {
            string t5 = instance.translationId;
            if(t5 != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(t5, dest);
            }
        }
        // Extension data comes last, as in the other writers, after all known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
