/*
 * Read/Write pairs for the message types and enums, A to C, that no other piece holds. Each Write
 * checks the exact type, writes the set fields in field order and then the kept unknown fields;
 * each Read creates the object on its first field and keeps unknown fields as extension data.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    private static void Write(Assets.Code.Model.Proto.AccountLinkReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AccountLinkReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AccountLinkReply), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.AccountLinkReply Read(Assets.Code.Model.Proto.AccountLinkReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.AccountLinkReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.AccountLinkReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.AccountLinkRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AccountLinkRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AccountLinkRequest), value.GetType());
        }
        if (value.socialId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.socialId, writer);
        }
        if (value.signature != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.signature, writer);
        }
        if (value.authId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.authId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.AccountLinkRequest Read(Assets.Code.Model.Proto.AccountLinkRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.AccountLinkRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.socialId = reader.ReadString();
                    break;
                }
                case 2: {
                    value.signature = reader.ReadString();
                    break;
                }
                case 3: {
                    value.authId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.AccountLinkRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Achievement value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Achievement)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Achievement), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.level, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.readyToClaim, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Achievement Read(Assets.Code.Model.Proto.Achievement value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Achievement();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.level = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.readyToClaim = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Achievement();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ActivationElementCollectionInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ActivationElementCollectionInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ActivationElementCollectionInfo), value.GetType());
        }
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value.type) {
                case Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.LURES: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.FISHERY: ProtoWriter.WriteInt32(2, writer); break;
                case Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.FISH: ProtoWriter.WriteInt32(3, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.type); break;
            }
        }
        if (value.elements != null) {
            foreach (Assets.Code.Model.Proto.Lock item in value.elements) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ActivationElementCollectionInfo Read(Assets.Code.Model.Proto.ActivationElementCollectionInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ActivationElementCollectionInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.type = Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.LURES; break;
                        case 2: value.type = Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.FISHERY; break;
                        case 3: value.type = Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.FISH; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type), number); break;
                    }
                    break;
                }
                case 2: {
                    List<Assets.Code.Model.Proto.Lock> list = value.elements ?? new List<Assets.Code.Model.Proto.Lock>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Lock), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.elements = list;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ActivationElementCollectionInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.LURES: ProtoWriter.WriteInt32(1, writer); break;
            case Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.FISHERY: ProtoWriter.WriteInt32(2, writer); break;
            case Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.FISH: ProtoWriter.WriteInt32(3, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type Read(Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type value, ProtoReader reader) {
        int number = reader.ReadInt32();
        switch (number) {
            case 1: return Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.LURES;
            case 2: return Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.FISHERY;
            case 3: return Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.FISH;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type), number);
                return default(Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type);
        }
    }
    private static void Write(Assets.Code.Model.Proto.AddBuffReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AddBuffReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AddBuffReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.result, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.AddBuffReply Read(Assets.Code.Model.Proto.AddBuffReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.AddBuffReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.result = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.AddBuffReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.AddBuffRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AddBuffRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AddBuffRequest), value.GetType());
        }
        if (value.buffId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.buffId, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.amount, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.AddBuffRequest Read(Assets.Code.Model.Proto.AddBuffRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.AddBuffRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.buffId = reader.ReadString();
                    break;
                }
                case 2: {
                    value.amount = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.AddBuffRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.AddedToClanMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AddedToClanMessage)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AddedToClanMessage), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.AddedToClanMessage Read(Assets.Code.Model.Proto.AddedToClanMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.AddedToClanMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.AddedToClanMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.AddHooksRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AddHooksRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AddHooksRequest), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.AddHooksRequest Read(Assets.Code.Model.Proto.AddHooksRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.AddHooksRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.AddHooksRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.AddHooksToChest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AddHooksToChest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AddHooksToChest), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.amount, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.AddHooksToChest Read(Assets.Code.Model.Proto.AddHooksToChest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.AddHooksToChest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.amount = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.AddHooksToChest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.AddLureReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AddLureReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AddLureReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.result, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.AddLureReply Read(Assets.Code.Model.Proto.AddLureReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.AddLureReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.result = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.AddLureReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.AddLureRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AddLureRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AddLureRequest), value.GetType());
        }
        if (value.lureId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.lureId, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.amount, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.AddLureRequest Read(Assets.Code.Model.Proto.AddLureRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.AddLureRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.lureId = reader.ReadString();
                    break;
                }
                case 2: {
                    value.amount = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.AddLureRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.AddResourceRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.AddResourceRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.AddResourceRequest), value.GetType());
        }
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value.resourceType) {
                case Assets.Code.Model.Proto.ResourceType.RESOURCE_GOLD: ProtoWriter.WriteInt32(0, writer); break;
                case Assets.Code.Model.Proto.ResourceType.RESOURCE_MONSTER_TROPHIES: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.Proto.ResourceType.RESOURCE_RESOURCE: ProtoWriter.WriteInt32(2, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.resourceType); break;
            }
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(value.amount, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClaimTutorialStepReply Read(Assets.Code.Model.Proto.ClaimTutorialStepReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClaimTutorialStepReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.result = reader.ReadBoolean();
                    break;
                }
                case 2: {
                    value.stepId = reader.ReadString();
                    break;
                }
                case 3: {
                    value.miniStepId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClaimTutorialStepReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClaimTutorialStepRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClaimTutorialStepRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimTutorialStepRequest), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClaimTutorialStepRequest Read(Assets.Code.Model.Proto.ClaimTutorialStepRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClaimTutorialStepRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClaimTutorialStepRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanAnnouncement value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanAnnouncement)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanAnnouncement), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.orderNo, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.secondsSinceCreation, writer);
        if (value.author != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.author, writer);
            Write(value.author, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (value.type) {
                case Assets.Code.Model.Proto.ClanAnnouncement.Type.LEAVE: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.Proto.ClanAnnouncement.Type.JOIN: ProtoWriter.WriteInt32(2, writer); break;
                case Assets.Code.Model.Proto.ClanAnnouncement.Type.KICK_OUT: ProtoWriter.WriteInt32(3, writer); break;
                case Assets.Code.Model.Proto.ClanAnnouncement.Type.INVITE_ACCEPTED: ProtoWriter.WriteInt32(4, writer); break;
                case Assets.Code.Model.Proto.ClanAnnouncement.Type.PROMOTED: ProtoWriter.WriteInt32(5, writer); break;
                case Assets.Code.Model.Proto.ClanAnnouncement.Type.DEMOTED: ProtoWriter.WriteInt32(6, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.type); break;
            }
        }
        if (value.subject != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.subject, writer);
            Write(value.subject, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanAnnouncement Read(Assets.Code.Model.Proto.ClanAnnouncement value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanAnnouncement();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.orderNo = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.secondsSinceCreation = reader.ReadInt32();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.PlayerGeneralInfo item = Read(value.author, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.author = item;
                    }
                    break;
                }
                case 4: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.type = Assets.Code.Model.Proto.ClanAnnouncement.Type.LEAVE; break;
                        case 2: value.type = Assets.Code.Model.Proto.ClanAnnouncement.Type.JOIN; break;
                        case 3: value.type = Assets.Code.Model.Proto.ClanAnnouncement.Type.KICK_OUT; break;
                        case 4: value.type = Assets.Code.Model.Proto.ClanAnnouncement.Type.INVITE_ACCEPTED; break;
                        case 5: value.type = Assets.Code.Model.Proto.ClanAnnouncement.Type.PROMOTED; break;
                        case 6: value.type = Assets.Code.Model.Proto.ClanAnnouncement.Type.DEMOTED; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ClanAnnouncement.Type), number); break;
                    }
                    break;
                }
                case 5: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.PlayerGeneralInfo item = Read(value.subject, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.subject = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanAnnouncement();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanAnnouncement.Type value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case Assets.Code.Model.Proto.ClanAnnouncement.Type.LEAVE: ProtoWriter.WriteInt32(1, writer); break;
            case Assets.Code.Model.Proto.ClanAnnouncement.Type.JOIN: ProtoWriter.WriteInt32(2, writer); break;
            case Assets.Code.Model.Proto.ClanAnnouncement.Type.KICK_OUT: ProtoWriter.WriteInt32(3, writer); break;
            case Assets.Code.Model.Proto.ClanAnnouncement.Type.INVITE_ACCEPTED: ProtoWriter.WriteInt32(4, writer); break;
            case Assets.Code.Model.Proto.ClanAnnouncement.Type.PROMOTED: ProtoWriter.WriteInt32(5, writer); break;
            case Assets.Code.Model.Proto.ClanAnnouncement.Type.DEMOTED: ProtoWriter.WriteInt32(6, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static Assets.Code.Model.Proto.ClanAnnouncement.Type Read(Assets.Code.Model.Proto.ClanAnnouncement.Type value, ProtoReader reader) {
        int number = reader.ReadInt32();
        switch (number) {
            case 1: return Assets.Code.Model.Proto.ClanAnnouncement.Type.LEAVE;
            case 2: return Assets.Code.Model.Proto.ClanAnnouncement.Type.JOIN;
            case 3: return Assets.Code.Model.Proto.ClanAnnouncement.Type.KICK_OUT;
            case 4: return Assets.Code.Model.Proto.ClanAnnouncement.Type.INVITE_ACCEPTED;
            case 5: return Assets.Code.Model.Proto.ClanAnnouncement.Type.PROMOTED;
            case 6: return Assets.Code.Model.Proto.ClanAnnouncement.Type.DEMOTED;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ClanAnnouncement.Type), number);
                return default(Assets.Code.Model.Proto.ClanAnnouncement.Type);
        }
    }
    private static void Write(Assets.Code.Model.Proto.ClanApplicationInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanApplicationInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanApplicationInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        if (value.message != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.message, writer);
        }
        if (value.playerInfo != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.playerInfo, writer);
            Write(value.playerInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.lifeTime, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanApplicationInfo Read(Assets.Code.Model.Proto.ClanApplicationInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanApplicationInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.message = reader.ReadString();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.PlayerGeneralInfo item = Read(value.playerInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.playerInfo = item;
                    }
                    break;
                }
                case 4: {
                    value.lifeTime = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanApplicationInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanApplicationMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanApplicationMessage)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanApplicationMessage), value.GetType());
        }
        if (value.info != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.info, writer);
            Write(value.info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanApplicationMessage Read(Assets.Code.Model.Proto.ClanApplicationMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanApplicationMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.ClanApplicationInfo item = Read(value.info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.info = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanApplicationMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanChatInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanChatInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanChatInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.orderNo, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.secondsSinceCreation, writer);
        if (value.author != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.author, writer);
            Write(value.author, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (value.authorRole) {
                case Assets.Code.Model.ClanRole.Leader: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.ClanRole.Coleader: ProtoWriter.WriteInt32(2, writer); break;
                case Assets.Code.Model.ClanRole.Elder: ProtoWriter.WriteInt32(3, writer); break;
                case Assets.Code.Model.ClanRole.Member: ProtoWriter.WriteInt32(4, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.authorRole); break;
            }
        }
        if (value.message != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.message, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanChatInfo Read(Assets.Code.Model.Proto.ClanChatInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanChatInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.orderNo = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.secondsSinceCreation = reader.ReadInt32();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.PlayerGeneralInfo item = Read(value.author, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.author = item;
                    }
                    break;
                }
                case 4: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.authorRole = Assets.Code.Model.ClanRole.Leader; break;
                        case 2: value.authorRole = Assets.Code.Model.ClanRole.Coleader; break;
                        case 3: value.authorRole = Assets.Code.Model.ClanRole.Elder; break;
                        case 4: value.authorRole = Assets.Code.Model.ClanRole.Member; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.ClanRole), number); break;
                    }
                    break;
                }
                case 5: {
                    value.message = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanChatInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanChestInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanChestInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanChestInfo), value.GetType());
        }
        if (value.chestId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.chestId, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.crownsInChest, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.totalCrowns, writer);
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (value.status) {
                case Assets.Code.Model.ClanChestStatus.Active: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.ClanChestStatus.Approaching: ProtoWriter.WriteInt32(2, writer); break;
                case Assets.Code.Model.ClanChestStatus.ReadyToClaim: ProtoWriter.WriteInt32(3, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.status); break;
            }
        }
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.timeToEnd, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.timeToNext, writer);
        if (value.members != null) {
            foreach (Assets.Code.Model.Proto.ClanChestPlayerInfo item in value.members) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.canParticipate, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanChestInfo Read(Assets.Code.Model.Proto.ClanChestInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanChestInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.chestId = reader.ReadString();
                    break;
                }
                case 2: {
                    value.crownsInChest = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.totalCrowns = reader.ReadInt32();
                    break;
                }
                case 4: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.status = Assets.Code.Model.ClanChestStatus.Active; break;
                        case 2: value.status = Assets.Code.Model.ClanChestStatus.Approaching; break;
                        case 3: value.status = Assets.Code.Model.ClanChestStatus.ReadyToClaim; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.ClanChestStatus), number); break;
                    }
                    break;
                }
                case 5: {
                    value.timeToEnd = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.timeToNext = reader.ReadInt32();
                    break;
                }
                case 7: {
                    List<Assets.Code.Model.Proto.ClanChestPlayerInfo> list = value.members ?? new List<Assets.Code.Model.Proto.ClanChestPlayerInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.ClanChestPlayerInfo), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.members = list;
                    break;
                }
                case 8: {
                    value.canParticipate = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanChestInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanChestPlayerInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanChestPlayerInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanChestPlayerInfo), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.crowns, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanChestPlayerInfo Read(Assets.Code.Model.Proto.ClanChestPlayerInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanChestPlayerInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.crowns = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanChestPlayerInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanChestStatus value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case Assets.Code.Model.Proto.ClanChestStatus.Active: ProtoWriter.WriteInt32(1, writer); break;
            case Assets.Code.Model.Proto.ClanChestStatus.Approaching: ProtoWriter.WriteInt32(2, writer); break;
            case Assets.Code.Model.Proto.ClanChestStatus.ReadyToClaim: ProtoWriter.WriteInt32(3, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static Assets.Code.Model.Proto.ClanChestStatus Read(Assets.Code.Model.Proto.ClanChestStatus value, ProtoReader reader) {
        int number = reader.ReadInt32();
        switch (number) {
            case 1: return Assets.Code.Model.Proto.ClanChestStatus.Active;
            case 2: return Assets.Code.Model.Proto.ClanChestStatus.Approaching;
            case 3: return Assets.Code.Model.Proto.ClanChestStatus.ReadyToClaim;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ClanChestStatus), number);
                return default(Assets.Code.Model.Proto.ClanChestStatus);
        }
    }
    private static void Write(Assets.Code.Model.Proto.ClanDonationGrantedMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanDonationGrantedMessage)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanDonationGrantedMessage), value.GetType());
        }
        if (value.givers != null) {
            foreach (Assets.Code.Model.Proto.DonationGiverInfo item in value.givers) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.lureId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.lureId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanDonationGrantedMessage Read(Assets.Code.Model.Proto.ClanDonationGrantedMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanDonationGrantedMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    List<Assets.Code.Model.Proto.DonationGiverInfo> list = value.givers ?? new List<Assets.Code.Model.Proto.DonationGiverInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.DonationGiverInfo), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.givers = list;
                    break;
                }
                case 2: {
                    value.lureId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanDonationGrantedMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanDonationsInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanDonationsInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanDonationsInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.orderNo, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.secondsSinceCreation, writer);
        if (value.author != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.author, writer);
            Write(value.author, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.requestId, writer);
        if (value.lureId != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.lureId, writer);
        }
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.currentGiven, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.limit, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.closed, writer);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.available, writer);
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.spareLures, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanDonationsInfo Read(Assets.Code.Model.Proto.ClanDonationsInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanDonationsInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.orderNo = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.secondsSinceCreation = reader.ReadInt32();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.PlayerGeneralInfo item = Read(value.author, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.author = item;
                    }
                    break;
                }
                case 4: {
                    value.requestId = reader.ReadInt64();
                    break;
                }
                case 5: {
                    value.lureId = reader.ReadString();
                    break;
                }
                case 6: {
                    value.currentGiven = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.limit = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.closed = reader.ReadBoolean();
                    break;
                }
                case 9: {
                    value.available = reader.ReadBoolean();
                    break;
                }
                case 10: {
                    value.spareLures = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanDonationsInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanDonationsInfoUpdateMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanDonationsInfoUpdateMessage)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanDonationsInfoUpdateMessage), value.GetType());
        }
        if (value.clanDonationsInfo != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.clanDonationsInfo, writer);
            Write(value.clanDonationsInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanDonationsInfoUpdateMessage Read(Assets.Code.Model.Proto.ClanDonationsInfoUpdateMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanDonationsInfoUpdateMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.ClanDonationsInfo item = Read(value.clanDonationsInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.clanDonationsInfo = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanDonationsInfoUpdateMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.id, writer);
        if (value.name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.name, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.badge, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.location, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.members, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.membersLimit, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.trophies, writer);
        if (value.description != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.description, writer);
        }
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            switch (value.type) {
                case Assets.Code.Model.ClanType.Open: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.ClanType.Invite: ProtoWriter.WriteInt32(2, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.type); break;
            }
        }
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.applicationSend, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanInfo Read(Assets.Code.Model.Proto.ClanInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.name = reader.ReadString();
                    break;
                }
                case 3: {
                    value.badge = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.location = reader.ReadInt32();
                    break;
                }
                case 5: {
                    value.members = reader.ReadInt32();
                    break;
                }
                case 6: {
                    value.membersLimit = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.trophies = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.description = reader.ReadString();
                    break;
                }
                case 9: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.type = Assets.Code.Model.ClanType.Open; break;
                        case 2: value.type = Assets.Code.Model.ClanType.Invite; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.ClanType), number); break;
                    }
                    break;
                }
                case 10: {
                    value.applicationSend = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanInfoChangedMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanInfoChangedMessage)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanInfoChangedMessage), value.GetType());
        }
        if (value.info != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.info, writer);
            Write(value.info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanInfoChangedMessage Read(Assets.Code.Model.Proto.ClanInfoChangedMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanInfoChangedMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.DetailedClanInfo item = Read(value.info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.info = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanInfoChangedMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanLureRequestUpdateInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanLureRequestUpdateInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanLureRequestUpdateInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.requestId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.currentGiven, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.closed, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.available, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.spareLures, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanLureRequestUpdateInfo Read(Assets.Code.Model.Proto.ClanLureRequestUpdateInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanLureRequestUpdateInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.requestId = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.currentGiven = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.closed = reader.ReadBoolean();
                    break;
                }
                case 4: {
                    value.available = reader.ReadBoolean();
                    break;
                }
                case 5: {
                    value.spareLures = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanLureRequestUpdateInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanLuresRequestsUpdatesInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanLuresRequestsUpdatesInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanLuresRequestsUpdatesInfo), value.GetType());
        }
        if (value.updates != null) {
            foreach (Assets.Code.Model.Proto.ClanLureRequestUpdateInfo item in value.updates) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanLuresRequestsUpdatesInfo Read(Assets.Code.Model.Proto.ClanLuresRequestsUpdatesInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanLuresRequestsUpdatesInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    List<Assets.Code.Model.Proto.ClanLureRequestUpdateInfo> list = value.updates ?? new List<Assets.Code.Model.Proto.ClanLureRequestUpdateInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.ClanLureRequestUpdateInfo), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.updates = list;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanLuresRequestsUpdatesInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanMemberInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanMemberInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanMemberInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.place, writer);
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            switch (value.role) {
                case Assets.Code.Model.ClanRole.Leader: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.ClanRole.Coleader: ProtoWriter.WriteInt32(2, writer); break;
                case Assets.Code.Model.ClanRole.Elder: ProtoWriter.WriteInt32(3, writer); break;
                case Assets.Code.Model.ClanRole.Member: ProtoWriter.WriteInt32(4, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.role); break;
            }
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.donations, writer);
        if (value.info != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.info, writer);
            Write(value.info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanMemberInfo Read(Assets.Code.Model.Proto.ClanMemberInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanMemberInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.place = reader.ReadInt32();
                    break;
                }
                case 2: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.role = Assets.Code.Model.ClanRole.Leader; break;
                        case 2: value.role = Assets.Code.Model.ClanRole.Coleader; break;
                        case 3: value.role = Assets.Code.Model.ClanRole.Elder; break;
                        case 4: value.role = Assets.Code.Model.ClanRole.Member; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.ClanRole), number); break;
                    }
                    break;
                }
                case 3: {
                    value.donations = reader.ReadInt32();
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.PlayerGeneralInfo item = Read(value.info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.info = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanMemberInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanMembersAchievements value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanMembersAchievements)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanMembersAchievements), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.orderNo, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.secondsSinceCreation, writer);
        if (value.author != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.author, writer);
            Write(value.author, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (value.type) {
                case Assets.Code.Model.Proto.ClanMembersAchievements.Type.CHAMPIONSHIP_TOP: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.Proto.ClanMembersAchievements.Type.DUEL_LEAGUR_PROMOTION: ProtoWriter.WriteInt32(2, writer); break;
                case Assets.Code.Model.Proto.ClanMembersAchievements.Type.FISH_IN_TOP: ProtoWriter.WriteInt32(3, writer); break;
                case Assets.Code.Model.Proto.ClanMembersAchievements.Type.EVENT_TOP: ProtoWriter.WriteInt32(4, writer); break;
                case Assets.Code.Model.Proto.ClanMembersAchievements.Type.DUEL_RANKING: ProtoWriter.WriteInt32(5, writer); break;
                case Assets.Code.Model.Proto.ClanMembersAchievements.Type.FISHERY_UNLOCKED: ProtoWriter.WriteInt32(6, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.type); break;
            }
        }
        if (value.subjectId != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.subjectId, writer);
        }
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.place, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.points, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.likeAvailable, writer);
        if (value.likedBy != null) {
            foreach (string item in value.likedBy) {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanMembersAchievements Read(Assets.Code.Model.Proto.ClanMembersAchievements value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanMembersAchievements();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.orderNo = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.secondsSinceCreation = reader.ReadInt32();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.PlayerGeneralInfo item = Read(value.author, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.author = item;
                    }
                    break;
                }
                case 4: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.type = Assets.Code.Model.Proto.ClanMembersAchievements.Type.CHAMPIONSHIP_TOP; break;
                        case 2: value.type = Assets.Code.Model.Proto.ClanMembersAchievements.Type.DUEL_LEAGUR_PROMOTION; break;
                        case 3: value.type = Assets.Code.Model.Proto.ClanMembersAchievements.Type.FISH_IN_TOP; break;
                        case 4: value.type = Assets.Code.Model.Proto.ClanMembersAchievements.Type.EVENT_TOP; break;
                        case 5: value.type = Assets.Code.Model.Proto.ClanMembersAchievements.Type.DUEL_RANKING; break;
                        case 6: value.type = Assets.Code.Model.Proto.ClanMembersAchievements.Type.FISHERY_UNLOCKED; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ClanMembersAchievements.Type), number); break;
                    }
                    break;
                }
                case 5: {
                    value.subjectId = reader.ReadString();
                    break;
                }
                case 6: {
                    value.place = reader.ReadInt32();
                    break;
                }
                case 7: {
                    value.points = reader.ReadInt32();
                    break;
                }
                case 8: {
                    value.likeAvailable = reader.ReadBoolean();
                    break;
                }
                case 9: {
                    List<string> list = value.likedBy ?? new List<string>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        list.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.likedBy = list;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanMembersAchievements();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanMembersAchievements.Type value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case Assets.Code.Model.Proto.ClanMembersAchievements.Type.CHAMPIONSHIP_TOP: ProtoWriter.WriteInt32(1, writer); break;
            case Assets.Code.Model.Proto.ClanMembersAchievements.Type.DUEL_LEAGUR_PROMOTION: ProtoWriter.WriteInt32(2, writer); break;
            case Assets.Code.Model.Proto.ClanMembersAchievements.Type.FISH_IN_TOP: ProtoWriter.WriteInt32(3, writer); break;
            case Assets.Code.Model.Proto.ClanMembersAchievements.Type.EVENT_TOP: ProtoWriter.WriteInt32(4, writer); break;
            case Assets.Code.Model.Proto.ClanMembersAchievements.Type.DUEL_RANKING: ProtoWriter.WriteInt32(5, writer); break;
            case Assets.Code.Model.Proto.ClanMembersAchievements.Type.FISHERY_UNLOCKED: ProtoWriter.WriteInt32(6, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static Assets.Code.Model.Proto.ClanMembersAchievements.Type Read(Assets.Code.Model.Proto.ClanMembersAchievements.Type value, ProtoReader reader) {
        int number = reader.ReadInt32();
        switch (number) {
            case 1: return Assets.Code.Model.Proto.ClanMembersAchievements.Type.CHAMPIONSHIP_TOP;
            case 2: return Assets.Code.Model.Proto.ClanMembersAchievements.Type.DUEL_LEAGUR_PROMOTION;
            case 3: return Assets.Code.Model.Proto.ClanMembersAchievements.Type.FISH_IN_TOP;
            case 4: return Assets.Code.Model.Proto.ClanMembersAchievements.Type.EVENT_TOP;
            case 5: return Assets.Code.Model.Proto.ClanMembersAchievements.Type.DUEL_RANKING;
            case 6: return Assets.Code.Model.Proto.ClanMembersAchievements.Type.FISHERY_UNLOCKED;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ClanMembersAchievements.Type), number);
                return default(Assets.Code.Model.Proto.ClanMembersAchievements.Type);
        }
    }
    private static void Write(Assets.Code.Model.Proto.ClanNotificationInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanNotificationInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanNotificationInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.waitingApplicationCount, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.unreadWallMessageCount, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanNotificationInfo Read(Assets.Code.Model.Proto.ClanNotificationInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanNotificationInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.waitingApplicationCount = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.unreadWallMessageCount = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanNotificationInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanRankingEntry value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanRankingEntry)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanRankingEntry), value.GetType());
        }
        if (value.info != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.info, writer);
            Write(value.info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.place, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.trophies, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanRankingEntry Read(Assets.Code.Model.Proto.ClanRankingEntry value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanRankingEntry();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.ClanInfo item = Read(value.info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.info = item;
                    }
                    break;
                }
                case 2: {
                    value.place = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.trophies = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanRankingEntry();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanRole value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case Assets.Code.Model.Proto.ClanRole.MEMBER: ProtoWriter.WriteInt32(1, writer); break;
            case Assets.Code.Model.Proto.ClanRole.OFFICER: ProtoWriter.WriteInt32(2, writer); break;
            case Assets.Code.Model.Proto.ClanRole.MASTER: ProtoWriter.WriteInt32(3, writer); break;
            case Assets.Code.Model.Proto.ClanRole.TEST: ProtoWriter.WriteInt32(4, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static Assets.Code.Model.Proto.ClanRole Read(Assets.Code.Model.Proto.ClanRole value, ProtoReader reader) {
        int number = reader.ReadInt32();
        switch (number) {
            case 1: return Assets.Code.Model.Proto.ClanRole.MEMBER;
            case 2: return Assets.Code.Model.Proto.ClanRole.OFFICER;
            case 3: return Assets.Code.Model.Proto.ClanRole.MASTER;
            case 4: return Assets.Code.Model.Proto.ClanRole.TEST;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ClanRole), number);
                return default(Assets.Code.Model.Proto.ClanRole);
        }
    }
    private static void Write(Assets.Code.Model.Proto.ClanType value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case Assets.Code.Model.Proto.ClanType.none: ProtoWriter.WriteInt32(0, writer); break;
            case Assets.Code.Model.Proto.ClanType.Open: ProtoWriter.WriteInt32(1, writer); break;
            case Assets.Code.Model.Proto.ClanType.Closed: ProtoWriter.WriteInt32(2, writer); break;
            case Assets.Code.Model.Proto.ClanType.InviteOnly: ProtoWriter.WriteInt32(3, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static Assets.Code.Model.Proto.ClanType Read(Assets.Code.Model.Proto.ClanType value, ProtoReader reader) {
        int number = reader.ReadInt32();
        switch (number) {
            case 0: return Assets.Code.Model.Proto.ClanType.none;
            case 1: return Assets.Code.Model.Proto.ClanType.Open;
            case 2: return Assets.Code.Model.Proto.ClanType.Closed;
            case 3: return Assets.Code.Model.Proto.ClanType.InviteOnly;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ClanType), number);
                return default(Assets.Code.Model.Proto.ClanType);
        }
    }
    private static void Write(Assets.Code.Model.Proto.ClanWallEntryLikedMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanWallEntryLikedMessage)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanWallEntryLikedMessage), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.entryNumber, writer);
        if (value.likedBy != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.likedBy, writer);
        }
        if (value.likeAvailableSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.likeAvailable, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanWallEntryLikedMessage Read(Assets.Code.Model.Proto.ClanWallEntryLikedMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanWallEntryLikedMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.entryNumber = reader.ReadInt64();
                    break;
                }
                case 2: {
                    value.likedBy = reader.ReadString();
                    break;
                }
                case 3: {
                    value.likeAvailable = reader.ReadBoolean();
                    value.likeAvailableSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanWallEntryLikedMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanWallEntryLikeReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanWallEntryLikeReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanWallEntryLikeReply), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanWallEntryLikeReply Read(Assets.Code.Model.Proto.ClanWallEntryLikeReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanWallEntryLikeReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanWallEntryLikeReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanWallEntryLikeRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanWallEntryLikeRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanWallEntryLikeRequest), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.entryNumber, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanWallEntryLikeRequest Read(Assets.Code.Model.Proto.ClanWallEntryLikeRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanWallEntryLikeRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.entryNumber = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanWallEntryLikeRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ClanWallUpdateMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ClanWallUpdateMessage)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanWallUpdateMessage), value.GetType());
        }
        if (value.chats != null) {
            foreach (Assets.Code.Model.Proto.ClanChatInfo item in value.chats) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.donations != null) {
            foreach (Assets.Code.Model.Proto.ClanDonationsInfo item in value.donations) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.announcements != null) {
            foreach (Assets.Code.Model.Proto.ClanAnnouncement item in value.announcements) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.achievements != null) {
            foreach (Assets.Code.Model.Proto.ClanMembersAchievements item in value.achievements) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ClanWallUpdateMessage Read(Assets.Code.Model.Proto.ClanWallUpdateMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ClanWallUpdateMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    List<Assets.Code.Model.Proto.ClanChatInfo> list = value.chats ?? new List<Assets.Code.Model.Proto.ClanChatInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.ClanChatInfo), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.chats = list;
                    break;
                }
                case 2: {
                    List<Assets.Code.Model.Proto.ClanDonationsInfo> list = value.donations ?? new List<Assets.Code.Model.Proto.ClanDonationsInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.ClanDonationsInfo), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.donations = list;
                    break;
                }
                case 3: {
                    List<Assets.Code.Model.Proto.ClanAnnouncement> list = value.announcements ?? new List<Assets.Code.Model.Proto.ClanAnnouncement>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.ClanAnnouncement), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.announcements = list;
                    break;
                }
                case 4: {
                    List<Assets.Code.Model.Proto.ClanMembersAchievements> list = value.achievements ?? new List<Assets.Code.Model.Proto.ClanMembersAchievements>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.ClanMembersAchievements), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.achievements = list;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ClanWallUpdateMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConfirmDuelReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConfirmDuelReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConfirmDuelReply), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConfirmDuelReply Read(Assets.Code.Model.Proto.ConfirmDuelReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConfirmDuelReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConfirmDuelReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConfirmDuelRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConfirmDuelRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConfirmDuelRequest), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConfirmDuelRequest Read(Assets.Code.Model.Proto.ConfirmDuelRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConfirmDuelRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConfirmDuelRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConfirmShuffledGearPerkRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConfirmShuffledGearPerkRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConfirmShuffledGearPerkRequest), value.GetType());
        }
        if (value.gearId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.gearId, writer);
        }
        if (value.shuffledId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.shuffledId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConfirmShuffledGearPerkRequest Read(Assets.Code.Model.Proto.ConfirmShuffledGearPerkRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConfirmShuffledGearPerkRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.gearId = reader.ReadString();
                    break;
                }
                case 2: {
                    value.shuffledId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConfirmShuffledGearPerkRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConfirmStoryQuestReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConfirmStoryQuestReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConfirmStoryQuestReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.result, writer);
        if (value.reward != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.reward, writer);
            Write(value.reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConfirmStoryQuestReply Read(Assets.Code.Model.Proto.ConfirmStoryQuestReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConfirmStoryQuestReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.result = reader.ReadBoolean();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.ClaimableReward item = Read(value.reward, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.reward = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConfirmStoryQuestReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConfirmStoryQuestRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConfirmStoryQuestRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConfirmStoryQuestRequest), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConfirmStoryQuestRequest Read(Assets.Code.Model.Proto.ConfirmStoryQuestRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConfirmStoryQuestRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConfirmStoryQuestRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConnectReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConnectReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConnectReply), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConnectReply Read(Assets.Code.Model.Proto.ConnectReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConnectReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConnectReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConnectRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConnectRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConnectRequest), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConnectRequest Read(Assets.Code.Model.Proto.ConnectRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConnectRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConnectRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConnectWithFacebookReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConnectWithFacebookReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConnectWithFacebookReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.result, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConnectWithFacebookReply Read(Assets.Code.Model.Proto.ConnectWithFacebookReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConnectWithFacebookReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.result = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConnectWithFacebookReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConnectWithFacebookRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConnectWithFacebookRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConnectWithFacebookRequest), value.GetType());
        }
        if (value.facebookUserId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.facebookUserId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConnectWithFacebookRequest Read(Assets.Code.Model.Proto.ConnectWithFacebookRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConnectWithFacebookRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.facebookUserId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConnectWithFacebookRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConsiderApplicationReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConsiderApplicationReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConsiderApplicationReply), value.GetType());
        }
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value.status) {
                case Assets.Code.Model.Proto.ConsiderApplicationReply.Status.Ok: ProtoWriter.WriteInt32(1, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.status); break;
            }
        }
        if (value.info != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.info, writer);
            Write(value.info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.applications != null) {
            foreach (Assets.Code.Model.Proto.ClanApplicationInfo item in value.applications) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConsiderApplicationReply Read(Assets.Code.Model.Proto.ConsiderApplicationReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConsiderApplicationReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.status = Assets.Code.Model.Proto.ConsiderApplicationReply.Status.Ok; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ConsiderApplicationReply.Status), number); break;
                    }
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.DetailedClanInfo item = Read(value.info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.info = item;
                    }
                    break;
                }
                case 3: {
                    List<Assets.Code.Model.Proto.ClanApplicationInfo> list = value.applications ?? new List<Assets.Code.Model.Proto.ClanApplicationInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.ClanApplicationInfo), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.applications = list;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConsiderApplicationReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.ConsiderApplicationReply.Status value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case Assets.Code.Model.Proto.ConsiderApplicationReply.Status.Ok: ProtoWriter.WriteInt32(1, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static Assets.Code.Model.Proto.ConsiderApplicationReply.Status Read(Assets.Code.Model.Proto.ConsiderApplicationReply.Status value, ProtoReader reader) {
        int number = reader.ReadInt32();
        switch (number) {
            case 1: return Assets.Code.Model.Proto.ConsiderApplicationReply.Status.Ok;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.ConsiderApplicationReply.Status), number);
                return default(Assets.Code.Model.Proto.ConsiderApplicationReply.Status);
        }
    }
    private static void Write(Assets.Code.Model.Proto.ConsiderApplicationRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ConsiderApplicationRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConsiderApplicationRequest), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.accepted, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.ConsiderApplicationRequest Read(Assets.Code.Model.Proto.ConsiderApplicationRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ConsiderApplicationRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.accepted = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ConsiderApplicationRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AbOptionMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AbOptionMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AbOptionMsg), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.value != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.value, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AbOptionMsg Read(Assets.Code.Model.Proto.Content.AbOptionMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AbOptionMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.value = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AbOptionMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AchievementLevelMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AchievementLevelMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AchievementLevelMsg), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.order, writer);
        if (value.questId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.questId, writer);
        }
        if (value.rewardId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.rewardId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AchievementLevelMsg Read(Assets.Code.Model.Proto.Content.AchievementLevelMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AchievementLevelMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.order = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.questId = reader.ReadString();
                    break;
                }
                case 3: {
                    value.rewardId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AchievementLevelMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AchievementMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AchievementMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AchievementMsg), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.titleTranslationId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.titleTranslationId, writer);
        }
        if (value.achievementLevels != null) {
            foreach (Assets.Code.Model.Proto.Content.AchievementLevelMsg item in value.achievementLevels) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AchievementMsg Read(Assets.Code.Model.Proto.Content.AchievementMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AchievementMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.titleTranslationId = reader.ReadString();
                    break;
                }
                case 3: {
                    List<Assets.Code.Model.Proto.Content.AchievementLevelMsg> list = value.achievementLevels ?? new List<Assets.Code.Model.Proto.Content.AchievementLevelMsg>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Content.AchievementLevelMsg), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.achievementLevels = list;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AchievementMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AdditionalRewardMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AdditionalRewardMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AdditionalRewardMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AdditionalRewardMsg Read(Assets.Code.Model.Proto.Content.AdditionalRewardMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AdditionalRewardMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AdditionalRewardMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AdditionalShuffleMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AdditionalShuffleMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AdditionalShuffleMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AdditionalShuffleMsg Read(Assets.Code.Model.Proto.Content.AdditionalShuffleMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AdditionalShuffleMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AdditionalShuffleMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AmountProbabilityPairMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AmountProbabilityPairMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AmountProbabilityPairMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AmountProbabilityPairMsg Read(Assets.Code.Model.Proto.Content.AmountProbabilityPairMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AmountProbabilityPairMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AmountProbabilityPairMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg Read(Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AssetBundleEntryMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AssetBundleEntryMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AssetBundleEntryMsg), value.GetType());
        }
        if (value.referenceSpecified && value.reference != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.reference, writer);
        }
        if (value.variants != null) {
            foreach (Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg item in value.variants) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.bundleNameSpecified && value.bundleName != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.bundleName, writer);
        }
        if (value.assetName != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.assetName, writer);
        }
        if (value.resource != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.resource, writer);
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AssetBundleEntryMsg Read(Assets.Code.Model.Proto.Content.AssetBundleEntryMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AssetBundleEntryMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.reference = reader.ReadString();
                    value.referenceSpecified = true;
                    break;
                }
                case 2: {
                    List<Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg> list = value.variants ?? new List<Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.variants = list;
                    break;
                }
                case 3: {
                    value.bundleName = reader.ReadString();
                    value.bundleNameSpecified = true;
                    break;
                }
                case 4: {
                    value.assetName = reader.ReadString();
                    break;
                }
                case 5: {
                    value.resource = reader.ReadString();
                    break;
                }
                case 6: {
                    value.id = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AssetBundleEntryMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg), value.GetType());
        }
        if (value.conditionType != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.conditionType, writer);
        }
        if (value.name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.name, writer);
        }
        if (value.value != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.value, writer);
        }
        if (value.negateSpecified) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.negate, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg Read(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.conditionType = reader.ReadString();
                    break;
                }
                case 2: {
                    value.name = reader.ReadString();
                    break;
                }
                case 3: {
                    value.value = reader.ReadString();
                    break;
                }
                case 4: {
                    value.negate = reader.ReadBoolean();
                    value.negateSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg), value.GetType());
        }
        if (value.conditions != null) {
            foreach (Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg item in value.conditions) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.bundleName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.bundleName, writer);
        }
        if (value.assetName != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.assetName, writer);
        }
        if (value.resource != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.resource, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg Read(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    List<Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg> list = value.conditions ?? new List<Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.conditions = list;
                    break;
                }
                case 2: {
                    value.bundleName = reader.ReadString();
                    break;
                }
                case 3: {
                    value.assetName = reader.ReadString();
                    break;
                }
                case 4: {
                    value.resource = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.BasketMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.BasketMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BasketMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.BasketMsg Read(Assets.Code.Model.Proto.Content.BasketMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.BasketMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.BasketMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.BoosterItemForceDrawMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterItemForceDrawMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterItemForceDrawMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.BoosterItemForceDrawMsg Read(Assets.Code.Model.Proto.Content.BoosterItemForceDrawMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.BoosterItemForceDrawMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.BoosterItemForceDrawMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.BoosterMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterMsg), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.translationId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        if (value.smallIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.smallIconAssetBundleEntry, writer);
            Write(value.smallIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.largeIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.largeIconAssetBundleEntry, writer);
            Write(value.largeIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.modelAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.modelAssetBundleEntry, writer);
            Write(value.modelAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.paramsPack != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.paramsPack, writer);
            Write(value.paramsPack, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.packElementIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.packElementIconAssetBundleEntry, writer);
            Write(value.packElementIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.BoosterMsg Read(Assets.Code.Model.Proto.Content.BoosterMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.BoosterMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.translationId = reader.ReadString();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.smallIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.smallIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.largeIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.largeIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 5: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.modelAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.modelAssetBundleEntry = item;
                    }
                    break;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.BoosterParamsPackMsg item = Read(value.paramsPack, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.paramsPack = item;
                    }
                    break;
                }
                case 7: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.packElementIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.packElementIconAssetBundleEntry = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.BoosterMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.BoosterParamsMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterParamsMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterParamsMsg), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.lureGroups != null) {
            foreach (Assets.Code.Model.Proto.Content.LureGroupMsg item in value.lureGroups) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.guaranteedLures != null) {
            foreach (Assets.Code.Model.Proto.Content.GuaranteedLureMsg item in value.guaranteedLures) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.boosterElements != null) {
            foreach (Assets.Code.Model.Proto.Content.PackElementMsg item in value.boosterElements) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.draftAmount, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.BoosterParamsMsg Read(Assets.Code.Model.Proto.Content.BoosterParamsMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.BoosterParamsMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    List<Assets.Code.Model.Proto.Content.LureGroupMsg> list = value.lureGroups ?? new List<Assets.Code.Model.Proto.Content.LureGroupMsg>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Content.LureGroupMsg), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.lureGroups = list;
                    break;
                }
                case 3: {
                    List<Assets.Code.Model.Proto.Content.GuaranteedLureMsg> list = value.guaranteedLures ?? new List<Assets.Code.Model.Proto.Content.GuaranteedLureMsg>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Content.GuaranteedLureMsg), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.guaranteedLures = list;
                    break;
                }
                case 4: {
                    List<Assets.Code.Model.Proto.Content.PackElementMsg> list = value.boosterElements ?? new List<Assets.Code.Model.Proto.Content.PackElementMsg>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Content.PackElementMsg), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.boosterElements = list;
                    break;
                }
                case 5: {
                    value.draftAmount = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.BoosterParamsMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.BoosterParamsPackMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterParamsPackMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterParamsPackMsg), value.GetType());
        }
        if (value.defaultParamsId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.defaultParamsId, writer);
        }
        if (value.paramsForFishery != null) {
            foreach (Assets.Code.Model.Proto.Content.BoosterParamsRefMsg item in value.paramsForFishery) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.paramsForLeague != null) {
            foreach (Assets.Code.Model.Proto.Content.BoosterParamsRefMsg item in value.paramsForLeague) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.BoosterParamsPackMsg Read(Assets.Code.Model.Proto.Content.BoosterParamsPackMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.BoosterParamsPackMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.defaultParamsId = reader.ReadString();
                    break;
                }
                case 2: {
                    List<Assets.Code.Model.Proto.Content.BoosterParamsRefMsg> list = value.paramsForFishery ?? new List<Assets.Code.Model.Proto.Content.BoosterParamsRefMsg>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Content.BoosterParamsRefMsg), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.paramsForFishery = list;
                    break;
                }
                case 3: {
                    List<Assets.Code.Model.Proto.Content.BoosterParamsRefMsg> list = value.paramsForLeague ?? new List<Assets.Code.Model.Proto.Content.BoosterParamsRefMsg>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Content.BoosterParamsRefMsg), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.paramsForLeague = list;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.BoosterParamsPackMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.BoosterParamsRefMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterParamsRefMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterParamsRefMsg), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.paramsId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.paramsId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.BoosterParamsRefMsg Read(Assets.Code.Model.Proto.Content.BoosterParamsRefMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.BoosterParamsRefMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.paramsId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.BoosterParamsRefMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.BoosterShopItemMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterShopItemMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterShopItemMsg), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.translationId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        if (value.smallIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.smallIconAssetBundleEntry, writer);
            Write(value.smallIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.largeIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.largeIconAssetBundleEntry, writer);
            Write(value.largeIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.reward != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.reward, writer);
        }
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.mostPopular, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.bestOffer, writer);
        if (value.shopItemsForFishery != null) {
            foreach (Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg item in value.shopItemsForFishery) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.boosterType != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(value.boosterType, writer);
        }
        if (value.frameColor != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(value.frameColor, writer);
        }
        if (value.textColor != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(value.textColor, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.BoosterShopItemMsg Read(Assets.Code.Model.Proto.Content.BoosterShopItemMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.BoosterShopItemMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.translationId = reader.ReadString();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.smallIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.smallIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.largeIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.largeIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 5: {
                    value.reward = reader.ReadString();
                    break;
                }
                case 6: {
                    value.mostPopular = reader.ReadBoolean();
                    break;
                }
                case 7: {
                    value.bestOffer = reader.ReadBoolean();
                    break;
                }
                case 8: {
                    List<Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg> list = value.shopItemsForFishery ?? new List<Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg>();
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        list.Add(Read(default(Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg), reader));
                        ProtoReader.EndSubItem(token, reader);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    value.shopItemsForFishery = list;
                    break;
                }
                case 9: {
                    value.boosterType = reader.ReadString();
                    break;
                }
                case 10: {
                    value.frameColor = reader.ReadString();
                    break;
                }
                case 11: {
                    value.textColor = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.BoosterShopItemMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.BuffMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.BuffMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BuffMsg), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.translationId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        if (value.smallIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.smallIconAssetBundleEntry, writer);
            Write(value.smallIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.largeIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.largeIconAssetBundleEntry, writer);
            Write(value.largeIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.modifier, writer);
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            switch (value.type) {
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.FISH_PROBABILITY: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.LURE_LEVEL: ProtoWriter.WriteInt32(2, writer); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.DAMAGE: ProtoWriter.WriteInt32(3, writer); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SONAR: ProtoWriter.WriteInt32(4, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.type); break;
            }
        }
        if (value.modifierTranslationId != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.modifierTranslationId, writer);
        }
        if (value.hintTranslationId != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.hintTranslationId, writer);
        }
        if (value.lockId != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(value.lockId, writer);
        }
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.availableInDuel, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.BuffMsg Read(Assets.Code.Model.Proto.Content.BuffMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.BuffMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.translationId = reader.ReadString();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.smallIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.smallIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.largeIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.largeIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 5: {
                    value.modifier = reader.ReadSingle();
                    break;
                }
                case 6: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.type = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.FISH_PROBABILITY; break;
                        case 2: value.type = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.LURE_LEVEL; break;
                        case 3: value.type = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.DAMAGE; break;
                        case 4: value.type = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SONAR; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.BuffTypeEnumProto), number); break;
                    }
                    break;
                }
                case 7: {
                    value.modifierTranslationId = reader.ReadString();
                    break;
                }
                case 8: {
                    value.hintTranslationId = reader.ReadString();
                    break;
                }
                case 9: {
                    value.lockId = reader.ReadString();
                    break;
                }
                case 10: {
                    value.availableInDuel = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.BuffMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.BuffTypeEnumProto value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.FISH_PROBABILITY: ProtoWriter.WriteInt32(1, writer); break;
            case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.LURE_LEVEL: ProtoWriter.WriteInt32(2, writer); break;
            case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.DAMAGE: ProtoWriter.WriteInt32(3, writer); break;
            case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SONAR: ProtoWriter.WriteInt32(4, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static Assets.Code.Model.Proto.Content.BuffTypeEnumProto Read(Assets.Code.Model.Proto.Content.BuffTypeEnumProto value, ProtoReader reader) {
        int number = reader.ReadInt32();
        switch (number) {
            case 1: return Assets.Code.Model.Proto.Content.BuffTypeEnumProto.FISH_PROBABILITY;
            case 2: return Assets.Code.Model.Proto.Content.BuffTypeEnumProto.LURE_LEVEL;
            case 3: return Assets.Code.Model.Proto.Content.BuffTypeEnumProto.DAMAGE;
            case 4: return Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SONAR;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.BuffTypeEnumProto), number);
                return default(Assets.Code.Model.Proto.Content.BuffTypeEnumProto);
        }
    }
    private static Assets.Code.Model.Proto.Content.ConditionMsg Read(Assets.Code.Model.Proto.Content.ConditionMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.ConditionMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 0: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.TreatAsInDescription; break;
                        case 1: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.CatchFish; break;
                        case 2: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FishFight; break;
                        case 3: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DeepDiveFish; break;
                        case 4: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EarnCoins; break;
                        case 5: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EarnSilver; break;
                        case 6: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EarnTrophy; break;
                        case 7: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.ExchangeMoney; break;
                        case 8: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.OpenCave; break;
                        case 9: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.PurchaseItem; break;
                        case 10: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UpgradeRod; break;
                        case 11: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UpgradeRodToTier; break;
                        case 12: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UpgradeRodToAnyTier; break;
                        case 13: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UpgradeRodToTrophyRange; break;
                        case 14: value.conditionType = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UseWhirlwind; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto), number); break;
                    }
                    value.conditionTypeSpecified = true;
                    break;
                }
                case 2: {
                    value.value = reader.ReadString();
                    value.valueSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.ConditionMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.CountryMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.CountryMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CountryMsg), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        if (value.translationId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        if (value.countryCode != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.countryCode, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.CountryMsg Read(Assets.Code.Model.Proto.Content.CountryMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.CountryMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.translationId = reader.ReadString();
                    break;
                }
                case 3: {
                    value.countryCode = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.CountryMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.CustomOfferPackPriceMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.CustomOfferPackPriceMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CustomOfferPackPriceMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.CustomOfferPackPriceMsg Read(Assets.Code.Model.Proto.Content.CustomOfferPackPriceMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.CustomOfferPackPriceMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.CustomOfferPackPriceMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.CycledOfferBundleMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.CycledOfferBundleMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CycledOfferBundleMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.CycledOfferBundleMsg Read(Assets.Code.Model.Proto.Content.CycledOfferBundleMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.CycledOfferBundleMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.CycledOfferBundleMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg Read(Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg Read(Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.CreateClanLureAskReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.CreateClanLureAskReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.CreateClanLureAskReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.result, writer);
        if (value.requestInfo != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.requestInfo, writer);
            Write(value.requestInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.CreateClanLureAskReply Read(Assets.Code.Model.Proto.CreateClanLureAskReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.CreateClanLureAskReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.result = reader.ReadBoolean();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.DonateRequestInfo item = Read(value.requestInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.requestInfo = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.CreateClanLureAskReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.CreateClanLureAskRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.CreateClanLureAskRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.CreateClanLureAskRequest), value.GetType());
        }
        if (value.lureId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.lureId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.CreateClanLureAskRequest Read(Assets.Code.Model.Proto.CreateClanLureAskRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.CreateClanLureAskRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.lureId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.CreateClanLureAskRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.CreateClanReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.CreateClanReply)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.CreateClanReply), value.GetType());
        }
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value.status) {
                case Assets.Code.Model.Proto.CreateClanReply.Status.OK: ProtoWriter.WriteInt32(1, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.status); break;
            }
        }
        if (value.playerClanInfo != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.playerClanInfo, writer);
            Write(value.playerClanInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.CreateClanReply Read(Assets.Code.Model.Proto.CreateClanReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.CreateClanReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.status = Assets.Code.Model.Proto.CreateClanReply.Status.OK; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.CreateClanReply.Status), number); break;
                    }
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.DetailedClanInfo item = Read(value.playerClanInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.playerClanInfo = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.CreateClanReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.CreateClanReply.Status value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value) {
            case Assets.Code.Model.Proto.CreateClanReply.Status.OK: ProtoWriter.WriteInt32(1, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    private static Assets.Code.Model.Proto.CreateClanReply.Status Read(Assets.Code.Model.Proto.CreateClanReply.Status value, ProtoReader reader) {
        int number = reader.ReadInt32();
        switch (number) {
            case 1: return Assets.Code.Model.Proto.CreateClanReply.Status.OK;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.CreateClanReply.Status), number);
                return default(Assets.Code.Model.Proto.CreateClanReply.Status);
        }
    }
    private static void Write(Assets.Code.Model.Proto.CreateClanRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.CreateClanRequest)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.CreateClanRequest), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.badge, writer);
        if (value.description != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.description, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.location, writer);
        if (value.name != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.name, writer);
        }
        if (value.priceId != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.priceId, writer);
        }
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.requiredTrophiesAmount, writer);
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            switch (value.type) {
                case Assets.Code.Model.ClanType.Open: ProtoWriter.WriteInt32(1, writer); break;
                case Assets.Code.Model.ClanType.Invite: ProtoWriter.WriteInt32(2, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, value.type); break;
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.CreateClanRequest Read(Assets.Code.Model.Proto.CreateClanRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.CreateClanRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.badge = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.description = reader.ReadString();
                    break;
                }
                case 3: {
                    value.location = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.name = reader.ReadString();
                    break;
                }
                case 5: {
                    value.priceId = reader.ReadString();
                    break;
                }
                case 6: {
                    value.requiredTrophiesAmount = reader.ReadInt32();
                    break;
                }
                case 7: {
                    int number = reader.ReadInt32();
                    switch (number) {
                        case 1: value.type = Assets.Code.Model.ClanType.Open; break;
                        case 2: value.type = Assets.Code.Model.ClanType.Invite; break;
                        default: reader.ThrowEnumException(typeof(Assets.Code.Model.ClanType), number); break;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.CreateClanRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.CurrentChampionshipInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.CurrentChampionshipInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.CurrentChampionshipInfo), value.GetType());
        }
        if (value.timeToNextSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.timeToNext, writer);
        }
        if (value.timeToEndSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.timeToEnd, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.showNotification, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.CurrentChampionshipInfo Read(Assets.Code.Model.Proto.CurrentChampionshipInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.CurrentChampionshipInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.timeToNext = reader.ReadInt32();
                    value.timeToNextSpecified = true;
                    break;
                }
                case 2: {
                    value.timeToEnd = reader.ReadInt32();
                    value.timeToEndSpecified = true;
                    break;
                }
                case 3: {
                    value.showNotification = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.CurrentChampionshipInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    private static void Write(Assets.Code.Model.Proto.CurrentStoryQuestInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.CurrentStoryQuestInfo)) {
            ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.CurrentStoryQuestInfo), value.GetType());
        }
        if (value.questId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.questId, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.locked, writer);
        if (value.requiredLureIdSpecified && value.requiredLureId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.requiredLureId, writer);
        }
        if (value.requiredLureLevelSpecified) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.requiredLureLevel, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static Assets.Code.Model.Proto.CurrentStoryQuestInfo Read(Assets.Code.Model.Proto.CurrentStoryQuestInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.CurrentStoryQuestInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.questId = reader.ReadString();
                    break;
                }
                case 2: {
                    value.locked = reader.ReadBoolean();
                    break;
                }
                case 3: {
                    value.requiredLureId = reader.ReadString();
                    value.requiredLureIdSpecified = true;
                    break;
                }
                case 4: {
                    value.requiredLureLevel = reader.ReadInt32();
                    value.requiredLureLevelSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.CurrentStoryQuestInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
