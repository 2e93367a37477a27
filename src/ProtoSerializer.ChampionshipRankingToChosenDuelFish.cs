/*
 * Converts game message objects to and from the protobuf wire format through paired static Write
 * and Read overloads, and the overload used is chosen by the static type of the first argument.
 * Each Write first checks that the instance is exactly the declared type. It then emits the known
 * fields in field-number order and appends any retained unknown fields last. Each Read loops over
 * field headers until the reader returns zero, creates the target lazily on the first field, and
 * merges into an instance that is passed in. Nested messages are bracketed by StartSubItem and
 * EndSubItem so the nested overload sees only its own bytes. Enum values are mapped to fixed wire
 * numbers by explicit switches in both directions rather than by casting.
 */
using System;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    
    /// <summary>
    /// Reads or merges a ranking reply. Field 1 fills current, field 2 fills previous and field 3
    /// fills info, and every other field number is kept as extension data. An empty stream with a
    /// null obj still yields a new reply, so this method never returns null.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChampionshipRankingReply Read(global::Assets.Code.Model.Proto.ChampionshipRankingReply obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A positive result is the next field number, and the reader keeps its wire type for
        // the read call that follows.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // The instance is created only when a field actually arrives, and NoteObject
                    // registers it with the reader before its fields are filled. Every branch and
                    // the exit path repeat this guard because any of them can be the first to need
                    // the object.
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipRankingReply tmp = new global::Assets.Code.Model.Proto.ChampionshipRankingReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // The existing current instance is handed to the nested Read, so a repeated
                    // field 1 merges rather than replaces. If field 1 appears twice, the second
                    // call receives the object built by the first and overwrites only the members
                    // the second occurrence carries.
                    global::Assets.Code.Model.Proto.ChampionshipRanking __pbn__current = obj.current;
                    // StartSubItem reads the length prefix and confines the reader to that many
                    // bytes. The nested Read's header loop therefore returns 0 at the end of the
                    // ranking instead of running on into the outer reply. EndSubItem must be
                    // called with this same token to restore the outer limit before the next
                    // header is read.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Assets.Code.Model.Proto.ChampionshipRanking __pbn__current_init = Read(__pbn__current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::Assets.Code.Model.Proto.ChampionshipRanking __pbn__current_value = __pbn__current_init;
                    // A null result from the nested Read leaves the property as it was instead of
                    // clearing it.
                    if (__pbn__current_value != null) {
                        obj.current = __pbn__current_value;
                    }
                    break;
                case 2:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipRankingReply tmp3 = new global::Assets.Code.Model.Proto.ChampionshipRankingReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                        obj = tmp3;
                    }
                    // Same merge pattern as field 1, but the target is previous. current and
                    // previous are separate instances, so data read into one never reaches the
                    // other.
                    global::Assets.Code.Model.Proto.ChampionshipRanking __pbn__previous = obj.previous;
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Assets.Code.Model.Proto.ChampionshipRanking __pbn__previous_init = Read(__pbn__previous, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                    global::Assets.Code.Model.Proto.ChampionshipRanking __pbn__previous_value = __pbn__previous_init;
                    if (__pbn__previous_value != null) {
                        obj.previous = __pbn__previous_value;
                    }
                    break;
                case 3:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipRankingReply tmp5 = new global::Assets.Code.Model.Proto.ChampionshipRankingReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                        obj = tmp5;
                    }
                    // Field 3 goes through the CurrentChampionshipInfo overload of Read, which is
                    // selected by the declared type of the local. The bracket and merge steps are
                    // the same as for the two ranking fields.
                    global::Assets.Code.Model.Proto.CurrentChampionshipInfo __pbn__info = obj.info;
                    global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Assets.Code.Model.Proto.CurrentChampionshipInfo __pbn__info_init = Read(__pbn__info, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    global::Assets.Code.Model.Proto.CurrentChampionshipInfo __pbn__info_value = __pbn__info_init;
                    if (__pbn__info_value != null) {
                        obj.info = __pbn__info_value;
                    }
                    break;
                // Any field number other than 1 to 3, for example 7, is copied raw with its wire
                // type into the object's extension store. A later Write of the same object then
                // emits it again after the known fields.
                default:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipRankingReply tmp7 = new global::Assets.Code.Model.Proto.ChampionshipRankingReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp7, reader);
                        obj = tmp7;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        // Reached when the loop saw no fields at all. A zero-length message on the wire still
        // produces a new, registered reply rather than null.
        if (obj == null) {
            global::Assets.Code.Model.Proto.ChampionshipRankingReply tmp = new global::Assets.Code.Model.Proto.ChampionshipRankingReply();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        global::Assets.Code.Model.Proto.ChampionshipRankingReply result = obj;
        return result;
    }
    /// <summary>
    /// The request declares no known fields, so its encoding is only the retained extension data.
    /// An instance built in code with none produces zero bytes, which is a valid empty message.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChampionshipRankingRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type typeFromHandle = typeof(global::Assets.Code.Model.Proto.ChampionshipRankingRequest);
        // Only this exact type's fields are known here, so a derived instance is refused through
        // ThrowUnexpectedSubtype rather than written with its extra members dropped. Every Write
        // in the class starts with the same check.
        if (instance.GetType() != typeFromHandle) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Every incoming field number lands in extension data because the request declares no fields.
    /// The object is still created on the first header so those bytes have somewhere to be stored.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChampionshipRankingRequest Read(global::Assets.Code.Model.Proto.ChampionshipRankingRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                global::Assets.Code.Model.Proto.ChampionshipRankingRequest tmp = new global::Assets.Code.Model.Proto.ChampionshipRankingRequest();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                obj = tmp;
            }
            reader.AppendExtensionData(obj);
            continue;
        }
        // Covers the empty-stream case, so the caller always receives an instance even when
        // nothing was read.
        if (obj == null) {
            global::Assets.Code.Model.Proto.ChampionshipRankingRequest tmp2 = new global::Assets.Code.Model.Proto.ChampionshipRankingRequest();
            global::ProtoBuf.ProtoReader.NoteObject(tmp2, reader);
            obj = tmp2;
        }
        global::Assets.Code.Model.Proto.ChampionshipRankingRequest result = obj;
        return result;
    }
    /// <summary>
    /// Writes place as field 1 (varint), reward as field 2 (length-delimited sub-message) and
    /// championshipId as field 3 (string), each only when present, followed by retained unknown
    /// fields.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChampionshipRewardMessage instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type typeFromHandle = typeof(global::Assets.Code.Model.Proto.ChampionshipRewardMessage);
        if (instance.GetType() != typeFromHandle) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, instance.GetType());
        }
        // placeSpecified decides presence, not the value itself. A place of 0 with the flag set is
        // written as 0x08 0x00, while any place with the flag clear is left out entirely.
        if (instance.placeSpecified) {
            global::System.Int32 place = instance.place;
            // For example, place 3 becomes the bytes 0x08 0x03: the tag (1 << 3) | 0 marks a
            // varint in field 1, and the value follows. A negative Int32 written as a varint is
            // sign-extended and takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(place, dest);
        }
        global::Assets.Code.Model.Proto.ClaimableReward reward = instance.reward;
        // A null reward writes nothing. The receiver then leaves reward unset instead of getting
        // an empty sub-message.
        if (reward != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-delimited region for reward and the nested
            // ClaimableReward Write fills it. EndSubItem then finalizes the length prefix for
            // exactly those bytes, so the token must be returned to the same writer.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, dest);
            Write(reward, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::System.String championshipId = instance.championshipId;
        // Only null skips the id. An empty string is still written, as tag 0x1A followed by a
        // length of 0.
        if (championshipId != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(championshipId, dest);
        }
        // Extension data is appended after the known fields, so unknown fields are re-emitted at
        // the end of the message wherever they originally sat.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads or merges a reward message. Place sets its presence flag, reward merges into any
    /// existing sub-object, the id is taken as read, and other field numbers go to extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChampionshipRewardMessage Read(global::Assets.Code.Model.Proto.ChampionshipRewardMessage obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipRewardMessage tmp = new global::Assets.Code.Model.Proto.ChampionshipRewardMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // Setting placeSpecified together with the value is what makes Write emit the
                    // place again. A received 0 therefore round-trips as present rather than being
                    // dropped.
                    global::System.Int32 place = reader.ReadInt32();
                    obj.place = place;
                    obj.placeSpecified = true;
                    break;
                case 2:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipRewardMessage tmp3 = new global::Assets.Code.Model.Proto.ChampionshipRewardMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                        obj = tmp3;
                    }
                    // An existing reward on obj is passed in, so a repeated field 2 merges into
                    // the same ClaimableReward instead of replacing it.
                    global::Assets.Code.Model.Proto.ClaimableReward __pbn__reward = obj.reward;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Assets.Code.Model.Proto.ClaimableReward __pbn__reward_init = Read(__pbn__reward, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::Assets.Code.Model.Proto.ClaimableReward __pbn__reward_value = __pbn__reward_init;
                    if (__pbn__reward_value != null) {
                        obj.reward = __pbn__reward_value;
                    }
                    break;
                case 3:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipRewardMessage tmp5 = new global::Assets.Code.Model.Proto.ChampionshipRewardMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                        obj = tmp5;
                    }
                    global::System.String championshipId = reader.ReadString();
                    // A zero-length string on the wire still assigns an empty id. The null check
                    // only stops a null read result from overwriting an id the object already
                    // held.
                    if (championshipId != null) {
                        obj.championshipId = championshipId;
                    }
                    break;
                default:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipRewardMessage tmp7 = new global::Assets.Code.Model.Proto.ChampionshipRewardMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp7, reader);
                        obj = tmp7;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        if (obj == null) {
            global::Assets.Code.Model.Proto.ChampionshipRewardMessage tmp = new global::Assets.Code.Model.Proto.ChampionshipRewardMessage();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        global::Assets.Code.Model.Proto.ChampionshipRewardMessage result = obj;
        return result;
    }
    /// <summary>
    /// Both fields are optional integers gated by their Specified flags. A message with neither
    /// flag set therefore carries only extension data.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type typeFromHandle = typeof(global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage);
        if (instance.GetType() != typeFromHandle) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, instance.GetType());
        }
        if (instance.placeSpecified) {
            global::System.Int32 place = instance.place;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(place, dest);
        }
        // score is gated independently of place. For example, with place unset and score 120, the
        // output is only 0x10 0x78, the tag for a field 2 varint followed by 120.
        if (instance.scoreSpecified) {
            global::System.Int32 score = instance.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Each received field sets its own flag. When merging into an existing instance, a field
    /// absent from the wire keeps the value and flag it already had.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage Read(global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage tmp = new global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    global::System.Int32 place = reader.ReadInt32();
                    obj.place = place;
                    obj.placeSpecified = true;
                    break;
                case 2:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage tmp3 = new global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                        obj = tmp3;
                    }
                    // A repeated field 2 simply overwrites the previous score, so the last
                    // occurrence on the wire wins. Field 1 behaves the same way.
                    global::System.Int32 score = reader.ReadInt32();
                    obj.score = score;
                    obj.scoreSpecified = true;
                    break;
                default:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage tmp5 = new global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                        obj = tmp5;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        if (obj == null) {
            global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage tmp = new global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        global::Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage result = obj;
        return result;
    }
    /// <summary>
    /// status has no presence flag and is always written as field 1, so even a freshly constructed
    /// reply emits a status. info is then added as an optional sub-message.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type typeFromHandle = typeof(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply);
        if (instance.GetType() != typeFromHandle) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, instance.GetType());
        }
        global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status status = instance.status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status statusValue = status;
        // The nested comparisons map OK to 1, NOT_MEMBER to 2, DENIED to 3 and INVALID_ROLE to 4.
        // Any other enum value is passed to ThrowEnumException instead of being written as a
        // number.
        if (statusValue != global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.OK) {
            if (statusValue != global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.NOT_MEMBER) {
                if (statusValue != global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.DENIED) {
                    if (statusValue != global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.INVALID_ROLE) {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
                    } else {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    }
                } else {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                }
            } else {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            }
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        }
        // A null info is omitted. When info is present it is nested as field 2 through the
        // DetailedClanInfo overload of Write.
        global::Assets.Code.Model.Proto.DetailedClanInfo info = instance.info;
        if (info != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, dest);
            Write(info, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads or merges a role-change reply. Field 1 is translated into a Status through the 1 to 4
    /// table, field 2 merges into info, and other numbers go to extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply Read(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                {
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply tmp = new global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // The raw integer is translated by an explicit table rather than cast, so 3
                    // becomes DENIED. A value outside 1 to 4, such as 0 or 5, is passed to
                    // ThrowEnumException.
                    int statusValue = reader.ReadInt32();
                    // The default value only satisfies C# definite assignment. The default branch
                    // raises through ThrowEnumException, so obj.status only ever receives one of
                    // the four mapped values.
                    global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status status = default(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status);
                    switch (statusValue) {
                        case 1:
                            status = global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.OK;
                            break;
                        case 2:
                            status = global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.NOT_MEMBER;
                            break;
                        case 3:
                            status = global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.DENIED;
                            break;
                        case 4:
                            status = global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.INVALID_ROLE;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status), statusValue);
                            break;
                    }
                    obj.status = status;
                }
                break;
                case 2:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply tmp4 = new global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp4, reader);
                        obj = tmp4;
                    }
                    // The existing info is handed to the nested Read, so repeated field 2 entries
                    // combine into one DetailedClanInfo.
                    global::Assets.Code.Model.Proto.DetailedClanInfo __pbn__info = obj.info;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Assets.Code.Model.Proto.DetailedClanInfo __pbn__info_init = Read(__pbn__info, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::Assets.Code.Model.Proto.DetailedClanInfo __pbn__info_value = __pbn__info_init;
                    if (__pbn__info_value != null) {
                        obj.info = __pbn__info_value;
                    }
                    break;
                default:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply tmp5 = new global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                        obj = tmp5;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        if (obj == null) {
            global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply tmp = new global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply result = obj;
        return result;
    }
    /// <summary>
    /// Writes a bare Status as field 1 with the same 1 to 4 mapping that the reply Write uses
    /// inline. The two tables must stay in step if the set of statuses changes.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status instance, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (instance) {
            case global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.OK:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.NOT_MEMBER:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.DENIED:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.INVALID_ROLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance);
                break;
        }
    }
    
    /// <summary>
    /// The incoming value is ignored, and the result comes only from the next varint, read through
    /// the same table as the reply's field 1. The caller must already have consumed the field
    /// header, because this method reads the value alone.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status Read(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status value, global::ProtoBuf.ProtoReader reader)
    {
        global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status result = default(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status);
        int rawValue = reader.ReadInt32();
        switch (rawValue) {
            case 1:
                result = global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.OK;
                break;
            case 2:
                result = global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.NOT_MEMBER;
                break;
            case 3:
                result = global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.DENIED;
                break;
            case 4:
                result = global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.INVALID_ROLE;
                break;
            default:
                reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status), rawValue);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes the target member id as field 1 when it is non-null. It then writes the new role as
    /// field 2 unconditionally, followed by extension data.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type typeFromHandle = typeof(global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest);
        if (instance.GetType() != typeFromHandle) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, instance.GetType());
        }
        global::System.String id = instance.id;
        if (id != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(id, dest);
        }
        global::Assets.Code.Model.Proto.ClanRole newRole = instance.newRole;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::Assets.Code.Model.Proto.ClanRole roleValue = newRole;
        // The role mapping is MEMBER 1, OFFICER 2, MASTER 3 and TEST 4, so OFFICER yields the
        // bytes 0x10 0x02. Any other value is passed to ThrowEnumException after the field 2
        // header.
        if (roleValue != global::Assets.Code.Model.Proto.ClanRole.MEMBER) {
            if (roleValue != global::Assets.Code.Model.Proto.ClanRole.OFFICER) {
                if (roleValue != global::Assets.Code.Model.Proto.ClanRole.MASTER) {
                    if (roleValue != global::Assets.Code.Model.Proto.ClanRole.TEST) {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, newRole);
                    } else {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    }
                } else {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                }
            } else {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            }
        } else {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads or merges a role-change request. Field 1 sets id, field 2 sets newRole through the
    /// role table, and other numbers are kept as extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest Read(global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest tmp = new global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    global::System.String id = reader.ReadString();
                    if (id != null) {
                        obj.id = id;
                    }
                    break;
                case 2:
                {
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest tmp3 = new global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                        obj = tmp3;
                    }
                    // Uses the same 1 to 4 table as the request Write, so a role written there
                    // reads back identically. A value outside the table, such as 0, goes to
                    // ThrowEnumException instead of producing an unnamed role.
                    int roleValue = reader.ReadInt32();
                    global::Assets.Code.Model.Proto.ClanRole newRole = default(global::Assets.Code.Model.Proto.ClanRole);
                    switch (roleValue) {
                        case 1:
                            newRole = global::Assets.Code.Model.Proto.ClanRole.MEMBER;
                            break;
                        case 2:
                            newRole = global::Assets.Code.Model.Proto.ClanRole.OFFICER;
                            break;
                        case 3:
                            newRole = global::Assets.Code.Model.Proto.ClanRole.MASTER;
                            break;
                        case 4:
                            newRole = global::Assets.Code.Model.Proto.ClanRole.TEST;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ClanRole), roleValue);
                            break;
                    }
                    obj.newRole = newRole;
                }
                break;
                default:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest tmp5 = new global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp5, reader);
                        obj = tmp5;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        if (obj == null) {
            global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest tmp = new global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        global::Assets.Code.Model.Proto.ChangeClanMemberRoleRequest result = obj;
        return result;
    }
    /// <summary>
    /// result is written even when it is false, as 0x08 0x00, so the encoded reply always carries
    /// an explicit outcome.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChangeFisheryReply instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type typeFromHandle = typeof(global::Assets.Code.Model.Proto.ChangeFisheryReply);
        if (instance.GetType() != typeFromHandle) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, instance.GetType());
        }
        global::System.Boolean result = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(result, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads or merges a fishery reply. Field 1 is read as a boolean, and any other field number is
    /// kept as extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChangeFisheryReply Read(global::Assets.Code.Model.Proto.ChangeFisheryReply obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeFisheryReply tmp = new global::Assets.Code.Model.Proto.ChangeFisheryReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // A repeated field 1 overwrites the earlier value, so the last boolean on the
                    // wire is the one kept.
                    global::System.Boolean result = reader.ReadBoolean();
                    obj.result = result;
                    break;
                default:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeFisheryReply tmp3 = new global::Assets.Code.Model.Proto.ChangeFisheryReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                        obj = tmp3;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        if (obj == null) {
            global::Assets.Code.Model.Proto.ChangeFisheryReply tmp = new global::Assets.Code.Model.Proto.ChangeFisheryReply();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        // Named result2 because a local called result is already declared inside the loop, and C#
        // does not allow the same name in the enclosing method scope.
        global::Assets.Code.Model.Proto.ChangeFisheryReply result2 = obj;
        return result2;
    }
    /// <summary>
    /// fisheryId is the only known field. A null id produces a message containing only extension
    /// data, which Read turns into a request whose fisheryId is left as constructed.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChangeFisheryRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type typeFromHandle = typeof(global::Assets.Code.Model.Proto.ChangeFisheryRequest);
        if (instance.GetType() != typeFromHandle) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, instance.GetType());
        }
        global::System.String fisheryId = instance.fisheryId;
        if (fisheryId != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(fisheryId, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads or merges a fishery request. Field 1 supplies fisheryId, and all other field numbers
    /// are kept as extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChangeFisheryRequest Read(global::Assets.Code.Model.Proto.ChangeFisheryRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeFisheryRequest tmp = new global::Assets.Code.Model.Proto.ChangeFisheryRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // An empty string on the wire is assigned as is. Only a null read result
                    // leaves an existing fisheryId in place.
                    global::System.String fisheryId = reader.ReadString();
                    if (fisheryId != null) {
                        obj.fisheryId = fisheryId;
                    }
                    break;
                default:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChangeFisheryRequest tmp3 = new global::Assets.Code.Model.Proto.ChangeFisheryRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                        obj = tmp3;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        if (obj == null) {
            global::Assets.Code.Model.Proto.ChangeFisheryRequest tmp = new global::Assets.Code.Model.Proto.ChangeFisheryRequest();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        global::Assets.Code.Model.Proto.ChangeFisheryRequest result = obj;
        return result;
    }
    /// <summary>
    /// Same layout as the fishery reply: a single boolean always written as field 1, followed by
    /// retained extension data.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type typeFromHandle = typeof(global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply);
        if (instance.GetType() != typeFromHandle) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, instance.GetType());
        }
        global::System.Boolean result = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(result, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Field 1 is read as a boolean, and other field numbers become extension data. An instance is
    /// always returned, even for an empty message.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply Read(global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply tmp = new global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    global::System.Boolean result = reader.ReadBoolean();
                    obj.result = result;
                    break;
                default:
                    if (obj == null) {
                        global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply tmp3 = new global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp3, reader);
                        obj = tmp3;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
            continue;
        }
        if (obj == null) {
            global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply tmp = new global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply();
            global::ProtoBuf.ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        global::Assets.Code.Model.Proto.ChooseShuffledGearPerkReply result2 = obj;
        return result2;
    }
    /// <summary>
    /// Writes result as field 1 unconditionally and fishId as field 2 only when it is non-null. For
    /// example, result true with fishId "a" produces 0x08 0x01 0x12 0x01 0x61, followed by any
    /// retained unknown fields.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ChosenDuelFishMessage instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type typeFromHandle = typeof(global::Assets.Code.Model.Proto.ChosenDuelFishMessage);
        if (instance.GetType() != typeFromHandle) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeFromHandle, instance.GetType());
        }
        global::System.Boolean result = instance.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(result, dest);
        global::System.String fishId = instance.fishId;
        if (fishId != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(fishId, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
