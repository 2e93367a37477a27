/*
 * Converts several game messages to and from protocol-buffer bytes through unrolled Read and Write
 * overloads on the partial ProtoSerializer type model, with the overload chosen by parameter type.
 * Each Read loops over field headers until the reader reports zero at the end of the message or
 * sub-message, and dispatches on the field number. It creates the target object lazily and
 * otherwise merges into the object it was given. Each Write checks that the object is exactly the
 * declared type, emits known fields in field-number order, nests sub-messages between StartSubItem
 * and EndSubItem, and finishes by replaying any extension data that the matching Read captured.
 * Enum fields pass through explicit switch tables in both directions, so the wire numbers are
 * fixed by the literals written here.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using ProtoBuf;


public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel { 

    /// <summary>
    /// Fills instance from the reader, or builds a new one when instance is null. Fields missing
    /// from the stream keep whatever value the passed instance already had. The enum is decoded
    /// into the local f before it is stored, and f lives outside the loop, so if field 1 appears
    /// twice the later value wins.
    /// </summary>
    private static global::Assets.Code.Model.Proto.AddResourceRequest Read(global::Assets.Code.Model.Proto.AddResourceRequest instance, global::ProtoBuf.ProtoReader source)
    {
        global::Assets.Code.Model.Proto.ResourceType f=default(global::Assets.Code.Model.Proto.ResourceType);
        int num;
        // ReadFieldHeader returns 0 once the current message or length-limited sub-message is used
        // up, and that ends the loop. A positive result is the field number; the reader keeps the
        // wire type for the Read call that follows.
        while ((num = source.ReadFieldHeader()) > 0)
            { switch (num)
                { case 1:
                {
                // The object is created only when the first field arrives, so a null caller gets a
                // fresh instance. NoteObject registers it with the reader right after
                // construction, before any of its fields are read.
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AddResourceRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                    // Wire numbers 0, 1 and 2 map to gold, monster trophies and resource. For
                    // example, a varint 1 yields RESOURCE_MONSTER_TROPHIES. Any other number,
                    // including negatives, goes to the default branch.
                    int enumValue = source.ReadInt32();
                    switch (enumValue)
                { case 0:
                    {
                        f = global::Assets.Code.Model.Proto.ResourceType.RESOURCE_GOLD;
                        break;
                    }
                    case 1:
                    {
                        f = global::Assets.Code.Model.Proto.ResourceType.RESOURCE_MONSTER_TROPHIES;
                        break;
                    }
                    case 2:
                    {
                        f = global::Assets.Code.Model.Proto.ResourceType.RESOURCE_RESOURCE;
                        break;
                    }
                    default:
                    // ThrowEnumException raises a protobuf-net exception, so an unrecognised
                    // number aborts the whole read instead of storing something.
                    source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ResourceType), enumValue); break;
                }
                // The assignment comes after the switch, so resourceType is only written once the
                // number has matched a known member.
                instance.resourceType = f;
                break;
                }
                case 2:
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AddResourceRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                        // amount is read as an unsigned 32-bit varint, so it ranges from 0 to
                        // 4294967295 and needs no sign handling.
                        uint num1 = source.ReadUInt32();
                        instance.amount = num1;
                        break;
                }
                // Any field number other than 1 or 2 is copied raw into the instance's extension
                // storage, so a later Write of the same object can emit it again.
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.AddResourceRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                    } }
            // A message with no fields at all, such as a zero-length sub-message or an empty
            // stream, never enters a case, so the instance is created here and the caller never
            // receives null.
            if(instance == null)
            { 
                instance = new global::Assets.Code.Model.Proto.AddResourceRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
        return instance;
    }

    /// <summary>
    /// Rejects any object whose runtime type is a subclass. It then writes each reward as its own
    /// field-1 entry: a header with the length-delimited wire type, then the nested ClaimableReward
    /// body between StartSubItem and EndSubItem, which gives the body its byte-length prefix.
    /// Stored extension data goes last.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.AfterLoginClaimableRewards instance, global::ProtoBuf.ProtoWriter dest) { if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.AfterLoginClaimableRewards)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.AfterLoginClaimableRewards), instance.GetType());
        // A null list and an empty list both write nothing and read back as no rewards. Entries go
        // out in list order with one header per item.
        System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableReward> list = instance.rewards;
        if (list != null) { 
        foreach (global::Assets.Code.Model.Proto.ClaimableReward subItem in list)
        { ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest); global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        } ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the repeated rewards field and keeps unknown fields as extension data. The instance
    /// creation and end-of-message handling match the other Read overloads.
    /// </summary>
    private static global::Assets.Code.Model.Proto.AfterLoginClaimableRewards Read(global::Assets.Code.Model.Proto.AfterLoginClaimableRewards instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            { switch (num)
                { case 1:
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AfterLoginClaimableRewards();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                        // Reads a run of consecutive field-1 entries in one pass. Each turn opens
                        // a length-limited sub-item and lets the ClaimableReward Read build a
                        // fresh object (null is passed in, so nothing is merged), then closes the
                        // sub-item and appends. TryReadFieldHeader consumes the next header only
                        // when it has the same field number. So three adjacent rewards cost one
                        // case entry and three loop turns, while a different field ends the run
                        // and goes back to the outer loop.
                        System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableReward> list = instance.rewards; if (list == null) list = instance.rewards = new System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableReward>(); int fieldNumber = source.FieldNumber; do { global::ProtoBuf.SubItemToken token_rewards = global::ProtoBuf.ProtoReader.StartSubItem(source); global::Assets.Code.Model.Proto.ClaimableReward subItem = ProtoSerializer.Read((global::Assets.Code.Model.Proto.ClaimableReward)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token_rewards, source); list.Add(subItem); } while (source.TryReadFieldHeader(fieldNumber)); 
                break;
                }
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.AfterLoginClaimableRewards();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The cast to IExtensible selects the extension-data overload of
                    // AppendExtensionData.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                    } }
            if(instance == null)
            { 
                instance = new global::Assets.Code.Model.Proto.AfterLoginClaimableRewards();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
        return instance;
    }
    /// <summary>
    /// status is always written, while the profile, fishery id and the two info sub-messages are
    /// written only when non-null. Fields go out in order 1 to 5, followed by stored extension
    /// data.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage instance, global::ProtoBuf.ProtoWriter dest) { if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage), instance.GetType());
        global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status field1 = instance.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The three statuses map to wire numbers 1, 2 and 3. For STATUS_IN_DUEL the bytes are the
        // key 0x08 (field 1, varint) followed by 0x02. Any other value makes ThrowEnumException
        // fail the write.
        switch (field1)
        { case global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_CHOOSE_A_FISH:
            { ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; }
            case global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_IN_DUEL:
            { ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; }
            case global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_OPPONENT_IN_DUEL:
            { ProtoBuf.ProtoWriter.WriteInt32(3, dest); break; }
            default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, field1); break;
        }
        // This nested message uses the key (2<<3)|2 = 0x12. The token from StartSubItem must be
        // passed back to EndSubItem so the writer can close the length prefix over the bytes
        // written between them.
        if (instance.opponentProfile != null) { global::Assets.Code.Model.Proto.PlayerGeneralInfo subItem = instance.opponentProfile; ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest); global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // A null fisheryId emits nothing, so on reading, the target keeps whatever fisheryId it
        // already held. An empty string is still written, as a zero-length field.
        if(instance.fisheryId!=null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(instance.fisheryId, dest);
        }
        if (instance.fishToChooseInfo != null) { global::Assets.Code.Model.Proto.FishToChooseInfo subItem = instance.fishToChooseInfo; ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest); global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
        // fishToChooseInfo and inDuelInfo are independent checks, so both are written when both
        // are set, whatever the status is.
        if (instance.inDuelInfo != null) { global::Assets.Code.Model.Proto.InDuelInfo subItem = instance.inDuelInfo; ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest); global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); } ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a duel status message, merging into instance when one is given. Each sub-message
    /// case hands the existing child to that child's own Read, so a repeated occurrence of the same
    /// field merges into it rather than replacing it.
    /// </summary>
    private static global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage Read(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage instance, global::ProtoBuf.ProtoReader source)
    {
        global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status f=default(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            { switch (num)
                { case 1:
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                    // Only 1, 2 and 3 are accepted; a 0 on the wire is rejected like any other
                    // unknown number. If field 1 never appears, status keeps its value on the
                    // passed instance, or the type's default on a new one.
                    int enumValue = source.ReadInt32();
                    switch (enumValue)
                { case 1:
                    {
                        f = global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_CHOOSE_A_FISH;
                        break;
                    }
                    case 2:
                    {
                        f = global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_IN_DUEL;
                        break;
                    }
                    case 3:
                    {
                        f = global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_OPPONENT_IN_DUEL;
                        break;
                    }
                    default:
                    source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status), enumValue); break;
                }
                instance.status = f;
                break;
                }
                case 2:
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                    // StartSubItem limits the reader to the child's length prefix, so the child's
                    // own header loop stops at the child's end instead of consuming the parent's
                    // remaining fields. The result is assigned back only when the nested Read
                    // returns non-null.
                    global::Assets.Code.Model.Proto.PlayerGeneralInfo currentValue = instance.opponentProfile; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::Assets.Code.Model.Proto.PlayerGeneralInfo newValue = ProtoSerializer.Read(currentValue, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if (newValue != null) instance.opponentProfile = newValue;
                break;
                }
                    case 3: {
                        if(instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadString consumes the length-delimited UTF-8 bytes; only a non-null
                        // result replaces fisheryId.
                        string field3 = source.ReadString();
                        if(field3 != null)
                        instance.fisheryId=field3;
                        break; }
                    case 4:
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                    global::Assets.Code.Model.Proto.FishToChooseInfo currentValue = instance.fishToChooseInfo; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::Assets.Code.Model.Proto.FishToChooseInfo newValue = ProtoSerializer.Read(currentValue, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if (newValue != null) instance.fishToChooseInfo = newValue;
                break;
                }
                    case 5:
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                    global::Assets.Code.Model.Proto.InDuelInfo currentValue = instance.inDuelInfo; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::Assets.Code.Model.Proto.InDuelInfo newValue = ProtoSerializer.Read(currentValue, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if (newValue != null) instance.inDuelInfo = newValue;
                break;
                }
                // Unknown numbers are captured rather than skipped, so writing the object out
                // again keeps them.
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                    } }
            if(instance == null)
            { 
                instance = new global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
        return instance;
    }
    /// <summary>
    /// Writes a bare status as a field-1 header followed by its mapped number. It uses the same
    /// 1/2/3 table as the status field in the message Write, so a new status has to be added to
    /// both tables.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status instance, global::ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (instance)
        { case global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_CHOOSE_A_FISH:
            { ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; }
            case global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_IN_DUEL:
            { ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; }
            case global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_OPPONENT_IN_DUEL:
            { ProtoBuf.ProtoWriter.WriteInt32(3, dest); break; }
            default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance); break;
        }
    }
    /// <summary>
    /// Reads only the varint value, with no header, and ignores the value argument. An unknown
    /// number throws. The return after the throw call exists only because C# requires every path to
    /// return a value.
    /// </summary>
    private static global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status Read(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status value, global::ProtoBuf.ProtoReader source)
    {
        int enumValue = source.ReadInt32();
        switch (enumValue)
        { case 1:
                { return global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_CHOOSE_A_FISH; }
            case 2:
                { return global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_IN_DUEL; }
            case 3:
                { return global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status.STATUS_OPPONENT_IN_DUEL; }
            default: source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status), enumValue); return default(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status);
        }
    }
    /// <summary>
    /// Each of the three strings is written only when its Specified flag is set and the string is
    /// non-null, in field order 1, 2, 3. A set flag with a null value writes nothing, and a value
    /// whose flag is cleared is dropped too, so the flags decide what appears on the wire.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.AppLinkData instance, global::ProtoBuf.ProtoWriter dest) { if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.AppLinkData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.AppLinkData), instance.GetType());
        if(instance.urlSpecified)
        {string field1 = instance.url;
        if(field1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(field1, dest);
        }}
        if(instance.targetUrlSpecified)
        {string field2 = instance.targetUrl;
        if(field2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(field2, dest);
        }}
        if(instance.referralSpecified)
        {string field3 = instance.referral;
        if(field3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(field3, dest);
        }} ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the three optional strings and sets the matching Specified flag whenever a field
    /// appears, so a message that is read and written again emits the same fields. The one local
    /// field is shared by the three cases, since each case assigns it before use.
    /// </summary>
    private static global::Assets.Code.Model.Proto.AppLinkData Read(global::Assets.Code.Model.Proto.AppLinkData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            { string field;
                switch (num)
                { case 1:
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AppLinkData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                    field = source.ReadString();
                    if(field != null)
                instance.url=field;
                        // The flag is set whenever field 1 appears, independently of the null
                        // check above.
                        instance.urlSpecified = true;
                break;
                }
                    case 2: 
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AppLinkData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                        field = source.ReadString();
                        if(field != null)
                instance.targetUrl=field;
                        instance.targetUrlSpecified = true;
                break;
                }
                    case 3: 
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.AppLinkData();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                        field = source.ReadString();
                        if(field != null)
                instance.referral=field;
                        instance.referralSpecified = true;
                break;
                }
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.AppLinkData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                    } }
            if(instance == null)
            { 
                instance = new global::Assets.Code.Model.Proto.AppLinkData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
        return instance;
    }
    /// <summary>
    /// Always writes status as field 1. It then writes info as a length-prefixed field 2 only when
    /// present, and finally the stored extension data.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ApplyToClanReply instance, global::ProtoBuf.ProtoWriter dest) { if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.ApplyToClanReply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ApplyToClanReply), instance.GetType());
        global::Assets.Code.Model.Proto.ApplyToClanReply.Status field1 = instance.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Maps the eight statuses to wire numbers 1 through 8. For example, STATUS_CLAN_IS_FULL is
        // written as the key 0x08 followed by the value 0x04. The message Read below and the
        // standalone Status pair repeat this table and must stay in step with it.
        switch (field1)
        { case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_APPLIED:
            { ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_WRONG_CLAN_ID:
            { ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_TOO_MANY_APPLICATIONS:
            { ProtoBuf.ProtoWriter.WriteInt32(3, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_CLAN_IS_FULL:
            { ProtoBuf.ProtoWriter.WriteInt32(4, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_ALREADY_MEMBER:
            { ProtoBuf.ProtoWriter.WriteInt32(5, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_NO_MATCH:
            { ProtoBuf.ProtoWriter.WriteInt32(6, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_APPLICATIONS_CLOSED:
            { ProtoBuf.ProtoWriter.WriteInt32(7, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_ALREADY_APPLIED:
            { ProtoBuf.ProtoWriter.WriteInt32(8, dest); break; }
            default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, field1); break;
        }
        if (instance.info != null) { global::Assets.Code.Model.Proto.DetailedClanInfo subItem = instance.info; ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest); global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); } ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 is decoded through the eight-entry table, and field 2
    /// merges into any existing DetailedClanInfo.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ApplyToClanReply Read(global::Assets.Code.Model.Proto.ApplyToClanReply instance, global::ProtoBuf.ProtoReader source)
    {
        global::Assets.Code.Model.Proto.ApplyToClanReply.Status f=default(global::Assets.Code.Model.Proto.ApplyToClanReply.Status);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            { switch (num)
                { case 1:
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.ApplyToClanReply();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                    // Accepted numbers are 1 to 8. For example, 6 gives STATUS_NO_MATCH, while 0
                    // or 9 throws before status is touched.
                    int enumValue = source.ReadInt32();
                    switch (enumValue)
                { case 1:
                    {
                        f = global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_APPLIED;
                        break;
                    }
                    case 2:
                    {
                        f = global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_WRONG_CLAN_ID;
                        break;
                    }
                    case 3:
                    {
                        f = global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_TOO_MANY_APPLICATIONS;
                        break;
                    }
                    case 4:
                    {
                        f = global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_CLAN_IS_FULL;
                        break;
                    }
                    case 5:
                    {
                        f = global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_ALREADY_MEMBER;
                        break;
                    }
                    case 6:
                    {
                        f = global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_NO_MATCH;
                        break;
                    }
                    case 7:
                    {
                        f = global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_APPLICATIONS_CLOSED;
                        break;
                    }
                    case 8:
                    {
                        f = global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_ALREADY_APPLIED;
                        break;
                    }
                    default:
                    source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ApplyToClanReply.Status), enumValue); break;
                }
                instance.status = f;
                break;
                }
                case 2:
                {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.ApplyToClanReply();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                    // If info was already set on the passed instance, the nested Read updates its
                    // fields in place instead of replacing it.
                    global::Assets.Code.Model.Proto.DetailedClanInfo currentValue = instance.info; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::Assets.Code.Model.Proto.DetailedClanInfo newValue = ProtoSerializer.Read(currentValue, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); if (newValue != null) instance.info = newValue;
                break;
                }
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.ApplyToClanReply();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                    } }
            if(instance == null)
            { 
                instance = new global::Assets.Code.Model.Proto.ApplyToClanReply();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
        return instance;
    }
    /// <summary>
    /// Uses the same eight-entry mapping as the message Write, preceded by a field-1 varint header.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ApplyToClanReply.Status instance, global::ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (instance)
        { case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_APPLIED:
            { ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_WRONG_CLAN_ID:
            { ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_TOO_MANY_APPLICATIONS:
            { ProtoBuf.ProtoWriter.WriteInt32(3, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_CLAN_IS_FULL:
            { ProtoBuf.ProtoWriter.WriteInt32(4, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_ALREADY_MEMBER:
            { ProtoBuf.ProtoWriter.WriteInt32(5, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_NO_MATCH:
            { ProtoBuf.ProtoWriter.WriteInt32(6, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_APPLICATIONS_CLOSED:
            { ProtoBuf.ProtoWriter.WriteInt32(7, dest); break; }
            case global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_ALREADY_APPLIED:
            { ProtoBuf.ProtoWriter.WriteInt32(8, dest); break; }
            default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance); break;
        }
    }
    /// <summary>
    /// Returns the status for a bare varint and ignores the value argument. Numbers outside 1 to 8
    /// throw.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ApplyToClanReply.Status Read(global::Assets.Code.Model.Proto.ApplyToClanReply.Status value, global::ProtoBuf.ProtoReader source)
    {
        int enumValue = source.ReadInt32();
        switch (enumValue)
        { case 1:
                { return global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_APPLIED; }
            case 2:
                { return global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_WRONG_CLAN_ID; }
            case 3:
                { return global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_TOO_MANY_APPLICATIONS; }
            case 4:
                { return global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_CLAN_IS_FULL; }
            case 5:
                { return global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_ALREADY_MEMBER; }
            case 6:
                { return global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_NO_MATCH; }
            case 7:
                { return global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_APPLICATIONS_CLOSED; }
            case 8:
                { return global::Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_ALREADY_APPLIED; }
            default: source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ApplyToClanReply.Status), enumValue); return default(global::Assets.Code.Model.Proto.ApplyToClanReply.Status);
        }
    }
    /// <summary>
    /// clanId is always written as field 1, even when zero, and message only when non-null. clanId
    /// uses plain int64 varint encoding, so a positive id such as 300 takes two bytes (0xAC 0x02),
    /// while any negative id takes ten.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ApplyToClanRequest instance, global::ProtoBuf.ProtoWriter dest) { if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.ApplyToClanRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ApplyToClanRequest), instance.GetType());
        long field1 = instance.clanId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(field1, dest);
        if(instance.message!=null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(instance.message, dest);
        } ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads clanId and message into the instance, and absent fields keep their prior values.
    /// clanId is not range-checked, so any 64-bit value is accepted, including zero or a negative
    /// number.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ApplyToClanRequest Read(global::Assets.Code.Model.Proto.ApplyToClanRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            { string field;
                switch (num)
                { case 1: {
                        if(instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.ApplyToClanRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadInt64 reverses the writer's varint encoding, so the ten-byte
                        // negative form reads back as the same negative number.
                        long num1 = source.ReadInt64();
                        instance.clanId = num1;
                        break;
                }
                    case 2: {
                        if(instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.ApplyToClanRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        field = source.ReadString();
                        if(field != null)
                        instance.message=field;
                        break;
                }
                // Unrecognised fields are kept as extension data, as in the other message readers.
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.ApplyToClanRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                    } }
            // Ensures a non-null result even for an empty payload. In that case clanId and message
            // hold the values a new ApplyToClanRequest starts with.
            if(instance == null)
            { 
                instance = new global::Assets.Code.Model.Proto.ApplyToClanRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
        return instance;
    }
 }
