/*
 * Converts several content and duel-configuration message classes to and from the protobuf wire
 * format, as hand-written Write/Read pairs inside a partial TypeModel. Each Write emits a
 * message's fields in ascending field-number order. It skips any field whose Specified flag is
 * false or whose reference is null, then replays stored unknown fields. Each Read loops over field
 * headers, creates the target object lazily on the first field, and sets each value together with
 * its Specified flag. It keeps unrecognised fields as extension data so a later Write reproduces
 * them. Nested messages are framed with sub-item tokens, so every Start call must be paired with
 * its End call on the same writer or reader.
 */
using System;
using global::System.IO;
using global::System.Collections.Generic;
using global::ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Serialises a DonationRewardMsg as up to two length-delimited string fields, id as field 1
    /// and rewardId as field 2. For example, an id of "a" alone becomes the header byte 0x0A, which
    /// is (1 &lt;&lt; 3) | 2, then a length byte 1, then the single UTF-8 byte.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.DonationRewardMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is accepted: any runtime type other than DonationRewardMsg goes to
        // ThrowUnexpectedSubtype before anything is written, so a derived instance is never
        // half-serialised.
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DonationRewardMsg)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DonationRewardMsg), obj.GetType());
        // The Specified flag decides presence, so a field holding its default value is still
        // written when the flag is set, and nothing is written when the flag is clear even if a
        // value is assigned.
        if(obj.idSpecified)
        {
            string val = obj.id;
            // A null string is skipped even when flagged as specified, so the field is absent on
            // the wire and a reader will leave its own value untouched.
            if(val != null)
            {
                // The header must precede the payload; WireType.String marks a length-prefixed
                // value, which WriteString supplies as a varint byte count followed by the UTF-8
                // bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if(obj.rewardIdSpecified)
        {
            string val = obj.rewardId;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        // Unknown fields captured by Read are written last, after all known fields, so a message
        // passed through this code keeps data from field numbers it does not recognise.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Deserialises into obj, or into a new DonationRewardMsg when obj is null; passing an existing
    /// instance merges, so fields absent from the input keep their current values.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.DonationRewardMsg Read(global::Assets.Code.Model.Proto.Content.DonationRewardMsg obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, or zero at the end of the stream or
        // current sub-item, which ends the loop; repeated occurrences of one field overwrite each
        // other, so the last one wins.
        while((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                // The object is created only when the first field arrives and is registered with
                // NoteObject right away, so the reader knows about it before its value is stored.
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DonationRewardMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.id = val;}
                // The flag is set even when ReadString gave null, matching the Write side's use of
                // the flag as the presence marker.
                obj.idSpecified = true;
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DonationRewardMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.rewardId = val;}
                obj.rewardIdSpecified = true;
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DonationRewardMsg(), reader);
                // Any field number other than 1 or 2 is stored on the object rather than
                // discarded, which is what lets Write replay it through AppendExtensionData.
                reader.AppendExtensionData(obj);
                break;
        }
        // Empty input never reaches the switch, so this guarantees a non-null result: zero bytes
        // deserialise to a fresh DonationRewardMsg with both Specified flags false.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DonationRewardMsg(), reader);
        return obj;
    }
    
    /// <summary>
    /// Same layout as the donation reward, with basketId as field 1 and boosterId as field 2; the
    /// type check, Specified gating, null skipping and trailing extension data behave identically.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg), obj.GetType());
        if(obj.basketIdSpecified)
        {
            string val = obj.basketId;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if(obj.boosterIdSpecified)
        {
            string val = obj.boosterId;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 fills basketId, field 2 fills boosterId, anything else
    /// becomes extension data, and an empty input still yields a new DrawnBoosterByBasketMsg.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg Read(global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.basketId = val;}
                obj.basketIdSpecified = true;
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.boosterId = val;}
                obj.boosterIdSpecified = true;
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg(), reader);
        return obj;
    }
    
    /// <summary>
    /// The booster id moves to field 1 here and fisheryId takes field 2, the reverse of the basket
    /// variant's boosterId position, so the two message kinds are not interchangeable on the wire
    /// even though both hold two strings.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg), obj.GetType());
        if(obj.boosterIdSpecified)
        {
            string val = obj.boosterId;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if(obj.fisheryIdSpecified)
        {
            string val = obj.fisheryId;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 is read into boosterId and field 2 into fisheryId, matching the Write above;
    /// swapping these cases would silently exchange the two identifiers.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg Read(global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.boosterId = val;}
                obj.boosterIdSpecified = true;
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.fisheryId = val;}
                obj.fisheryIdSpecified = true;
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg(), reader);
        return obj;
    }
    
    /// <summary>
    /// Writes an icon reference as a nested message in field 1, then id and translationId as
    /// strings in fields 2 and 3.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.DuelChatMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DuelChatMsg)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DuelChatMsg), obj.GetType());
        {
            // The nested entry has no Specified flag; it is written whenever the reference is
            // non-null, and a null reference simply omits field 1.
            global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg val = obj.iconAssetBundleEntry;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so its length prefix can be
                // filled in; the token must be handed back to the same writer, and an exception
                // between the two leaves the writer inside the item.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Overload resolution by static type picks the AssetBundleEntryMsg Write, so the
                // nested object goes through that overload's own handling.
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.idSpecified)
        {
            string val = obj.id;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if(obj.translationIdSpecified)
        {
            string val = obj.translationId;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a DuelChatMsg: field 1 is a nested message, fields 2 and 3 are strings, and unknown
    /// fields are kept as extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.DuelChatMsg Read(global::Assets.Code.Model.Proto.Content.DuelChatMsg obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelChatMsg(), reader);
                {
                    // The current icon entry is passed into the nested Read, so when field 1
                    // appears more than once the later occurrence merges into the earlier object
                    // instead of replacing it, which is the protobuf rule for embedded messages.
                    global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg tmp = obj.iconAssetBundleEntry;
                    // StartSubItem limits the reader to the nested message's length, so the nested
                    // loop stops at its end rather than consuming the rest of the outer message;
                    // EndSubItem then restores the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    tmp = Read(tmp, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg val = tmp;
                    // Assignment happens only for a non-null result, so an existing icon entry is
                    // never cleared by this case.
                    if (val != null)
                    {
                        obj.iconAssetBundleEntry = val;
                    }
                }
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelChatMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.id = val;}
                obj.idSpecified = true;
                break;
            case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelChatMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.translationId = val;}
                obj.translationIdSpecified = true;
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelChatMsg(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelChatMsg(), reader);
        return obj;
    }
    
    /// <summary>
    /// Writes id, a numeric order and winReward as fields 1 to 3; the order is cast to int and sent
    /// as a varint.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg), obj.GetType());
        if(obj.idSpecified)
        {
            string val = obj.id;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        // Unlike the string fields, a numeric field has no null check; the flag alone decides
        // whether it is written.
        if (obj.orderSpecified)
        {
            int val = (int)(obj.order);
            // Varint encoding keeps small non-negative orders short: order 3 becomes the header
            // byte 0x10, which is (2 << 3) | 0, followed by 0x03. A negative int32 is
            // sign-extended and always takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if(obj.winRewardSpecified)
        {
            string val = obj.winReward;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the three fields back; ReadInt32 expects the varint written above, and the order flag
    /// is set whenever field 2 is present, including when its value is zero.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg Read(global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.id = val;}
                obj.idSpecified = true;
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg(), reader);
                obj.order = reader.ReadInt32();
                obj.orderSpecified = true;
                break;
            case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg(), reader);
                {string val = reader.ReadString(); if(val != null) obj.winReward = val;}
                obj.winRewardSpecified = true;
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderMsg(), reader);
        return obj;
    }
    
    /// <summary>
    /// Writes the duel settings as thirty fields numbered 1 to 30 in ascending order. Booleans and
    /// integers go out as varints and floats as fixed 32-bit values, alongside strings, two nested
    /// range messages and one repeated string list.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.DuelSettingsMsg obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DuelSettingsMsg)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DuelSettingsMsg), obj.GetType());
        // Boolean fields, like numeric ones, depend on the Specified flag only, so a specified
        // false is still sent.
        if (obj.allowPrefferedFisherySpecified)
        {
            bool val = (bool)(obj.allowPrefferedFishery);
            // WriteBoolean emits a varint of 0 or 1, so a specified false still costs two bytes:
            // header 0x08 and value 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
        if (obj.boosterInstantOpenPriceDropTimeSpecified)
        {
            int val = (int)(obj.boosterInstantOpenPriceDropTime);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.dailyRewardedWinDuelNumberSpecified)
        {
            int val = (int)(obj.dailyRewardedWinDuelNumber);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.duelChatEnabledSpecified)
        {
            bool val = (bool)(obj.duelChatEnabled);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
        if (obj.duelChatMinimalTimeBetweenMessagesSpecified)
        {
            float val = (float)(obj.duelChatMinimalTimeBetweenMessages);
            // Fixed32 means exactly four bytes for the float regardless of its value; the header
            // for field 5 is (5 << 3) | 5 = 45, or 0x2D.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
        if (obj.duelChatShowTimeSpecified)
        {
            float val = (float)(obj.duelChatShowTime);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
        if (obj.duelConfirmTimeoutMscSpecified)
        {
            int val = (int)(obj.duelConfirmTimeoutMsc);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.duelRankingTopSizeSpecified)
        {
            int val = (int)(obj.duelRankingTopSize);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.eloDivisiorSpecified)
        {
            int val = (int)(obj.eloDivisior);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.endLeagueLockTimeSpecified)
        {
            int val = (int)(obj.endLeagueLockTime);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.fishChooseTimeoutSpecified)
        {
            int val = (int)(obj.fishChooseTimeout);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // The id string sits among the numeric fields at number 12, following the same null and
        // flag rules as the other strings while keeping the ascending order.
        if(obj.idSpecified)
        {
            string val = obj.id;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        if (obj.initialPointsSpecified)
        {
            int val = (int)(obj.initialPoints);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.legendFirstResetTimestampSpecified)
        {
            int val = (int)(obj.legendFirstResetTimestamp);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.legendResetTimeoutSpecified)
        {
            int val = (int)(obj.legendResetTimeout);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.maxLevelToShowDuelButtonHintSpecified)
        {
            int val = (int)(obj.maxLevelToShowDuelButtonHint);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.maxLevelToShowLureHandSpecified)
        {
            int val = (int)(obj.maxLevelToShowLureHand);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.numberOfWaitingBoostersSpecified)
        {
            int val = (int)(obj.numberOfWaitingBoosters);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.opponentFishShowTimeSpecified)
        {
            float val = (float)(obj.opponentFishShowTime);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
        if (obj.opponentFishingFailShowTimeSpecified)
        {
            float val = (float)(obj.opponentFishingFailShowTime);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
        if (obj.opponentLockTimeoutSpecified)
        {
            int val = (int)(obj.opponentLockTimeout);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        {
            // The two range messages, fields 22 and 23, are nested like the chat icon: there is no
            // Specified flag, each is omitted when null, and each is framed by its own sub-item
            // token pair.
            global::Assets.Code.Model.Proto.Content.MinMaxMsg val = obj.pointsGainRange;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Resolves to the MinMaxMsg overload of Write, whose output becomes the body of
                // the length-delimited field.
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            global::Assets.Code.Model.Proto.Content.MinMaxMsg val = obj.pointsLossRange;
            if(val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.secondsToDisplayButtonQuitDuelSpecified)
        {
            int val = (int)(obj.secondsToDisplayButtonQuitDuel);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.serverAutoChooseFishTimeSpecified)
        {
            int val = (int)(obj.serverAutoChooseFishTime);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.showOpponentFishSpecified)
        {
            bool val = (bool)(obj.showOpponentFish);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
        if (obj.timeToShowDuelButtonHintSpecified)
        {
            int val = (int)(obj.timeToShowDuelButtonHint);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if (obj.timeToShowLureHandSpecified)
        {
            float val = (float)(obj.timeToShowLureHand);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }

        {
            // A null or empty list writes nothing, and there is no Specified flag for this field.
            List<string> vals = obj.waitingForOpponentTips;
            if(vals != null)
            {
                // Elements are written in list order, each with its own field-29 header rather
                // than one packed block, since protobuf packs only scalar numeric types.
                foreach (string val in vals)
                {
                    // Field 29 needs a two-byte header, because (29 << 3) | 2 = 234 exceeds 127,
                    // the largest value a single varint byte can hold.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
        }

        // The last known field, 30, is written before the extension data, so replayed unknown
        // fields always follow every known one.
        if (obj.winNumberToELOSpecified)
        {
            int val = (int)(obj.winNumberToELO);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // As in the other Write methods, unknown fields kept from an earlier Read are appended
        // here, so settings with field numbers beyond 30 survive a read-then-write pass.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
