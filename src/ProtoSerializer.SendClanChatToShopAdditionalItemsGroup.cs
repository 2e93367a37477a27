/*
 * Converts each message type to and from the protocol buffers wire format through pairs of static
 * Write and Read overloads, chosen by the argument's type. Each Write emits the known fields as
 * tagged values, then appends any unknown fields that were kept earlier. Each Read loops over
 * tagged fields until the reader reports the end of the message, filling either the instance
 * passed in or one it creates on first use. Nested messages pass through StartSubItem and
 * EndSubItem, so their length prefixes frame them inside the parent. Write refuses subclasses
 * outright, and Read never returns null, so a round trip always yields an object of the exact
 * declared type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges into obj when the caller passes one, so fields absent from the stream keep their
        /// prior values. With obj null, a fresh instance is made only when the first field, known
        /// or not, or the end of input is reached.
        /// </summary>
        private static global::Assets.Code.Model.Proto.SendClanChatReply Read(global::Assets.Code.Model.Proto.SendClanChatReply obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader yields the next field number, or 0 at the end of the message or of
            // the current sub-item, which ends the loop. Fields may arrive in any order, and a
            // scalar field that appears twice ends up with the later value.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The same lazy-creation guard opens every case because any field may be
                        // the first one read. The new instance is registered with the reader
                        // through NoteObject before any value is stored into it.
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanChatReply(), reader);
                        // A varint 0 reads as false and 1 as true. For example, the bytes 08 01
                        // (tag 8 is field 1 shifted left three bits with wire type 0) set result
                        // to true.
                        obj.result = reader.ReadBoolean();
                        break;
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanChatReply(), reader);
                        // Read as a signed 32-bit varint, so a negative value, which travels as a
                        // ten-byte varint, comes back intact.
                        obj.nextOneAvailableIn = reader.ReadInt32();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanChatReply(), reader);
                        // Unrecognised field numbers are consumed here and their raw bytes kept on
                        // obj, so the loop moves past them and a later Write can emit them again.
                        // Without this call the field's value would not be consumed from the
                        // stream.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty payload of zero bytes never enters the loop, so this guard still returns a
            // default instance rather than null.
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanChatReply(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SendClanChatRequest obj, ProtoBuf.ProtoWriter writer)
        {
            // A subclass could carry members this method does not write, so serialising one throws
            // instead of silently losing those values.
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SendClanChatRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SendClanChatRequest), obj.GetType());
            // A null chat writes nothing for field 1. An empty string, by contrast, is written as
            // tag 10 followed by length 0, so the two stay distinct on the wire.
            if (obj.chat != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(obj.chat, writer); }
            // Unknown fields captured by Read are written after the known ones, which keeps fields
            // this model does not recognise intact through a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// chat under field 1 is the only known field, and anything else goes to extension data.
        /// </summary>
        private static global::Assets.Code.Model.Proto.SendClanChatRequest Read(global::Assets.Code.Model.Proto.SendClanChatRequest obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanChatRequest(), reader);
                        string newVal = reader.ReadString();
                        // A null result leaves any existing chat unchanged rather than clearing
                        // it.
                        if (newVal != null) obj.chat = newVal;
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanChatRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanChatRequest(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SendClanDonationReply obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SendClanDonationReply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SendClanDonationReply), obj.GetType());
            // result is written even when false, so the reply always carries field 1: false costs
            // two bytes, 08 00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(obj.result, writer);
            // The reward is framed as a length-delimited sub-message. StartSubItem returns a
            // token, and EndSubItem uses it to settle the length once the reward's own Write
            // overload has run, so the two calls must stay paired around that call. A null reward
            // omits field 2 entirely.
            if (obj.reward != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); var tok = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer); Write(obj.reward, writer); ProtoBuf.ProtoWriter.EndSubItem(tok, writer); }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.SendClanDonationReply Read(global::Assets.Code.Model.Proto.SendClanDonationReply obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanDonationReply(), reader);
                        obj.result = reader.ReadBoolean();
                        break;
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanDonationReply(), reader);
                        // The sub-item bounds the reader to the reward's length, so the inner Read
                        // loop stops at the reward's end rather than the parent's. EndSubItem then
                        // closes that boundary and the outer loop resumes.
                        var tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the current obj.reward means a second field 2 in the same stream
                        // merges into the reward already read instead of starting a new one.
                        var newReward = Read(obj.reward, reader);
                        ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                        // Only a non-null result replaces the reward, so the existing one is kept
                        // otherwise.
                        if (newReward != null) obj.reward = newReward;
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanDonationReply(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanDonationReply(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SendClanDonationRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SendClanDonationRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SendClanDonationRequest), obj.GetType());
            // requestId is always written as a signed 64-bit varint. A small positive id such as 5
            // takes one byte after the tag, while any negative id takes ten.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt64(obj.requestId, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Only field 1 is known here, read with ReadInt64 to match the WriteInt64 used when
        /// writing.
        /// </summary>
        private static global::Assets.Code.Model.Proto.SendClanDonationRequest Read(global::Assets.Code.Model.Proto.SendClanDonationRequest obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanDonationRequest(), reader);
                        obj.requestId = reader.ReadInt64();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanDonationRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendClanDonationRequest(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SendDuelChatReply obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SendDuelChatReply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SendDuelChatReply), obj.GetType());
            // result is always written, false included, so an encoded reply is never empty.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(obj.result, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.SendDuelChatReply Read(global::Assets.Code.Model.Proto.SendDuelChatReply obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendDuelChatReply(), reader);
                        obj.result = reader.ReadBoolean();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendDuelChatReply(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendDuelChatReply(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SendDuelChatRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SendDuelChatRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SendDuelChatRequest), obj.GetType());
            // A null id omits field 1, while an empty id is written with length 0.
            if (obj.id != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(obj.id, writer); }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.SendDuelChatRequest Read(global::Assets.Code.Model.Proto.SendDuelChatRequest obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendDuelChatRequest(), reader);
                        string newVal = reader.ReadString();
                        // As with the other strings, a null read keeps the previous id.
                        if (newVal != null) obj.id = newVal;
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendDuelChatRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SendDuelChatRequest(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SerializedMessage obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SerializedMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SerializedMessage), obj.GetType());
            // code is always written as an unsigned varint: 100 takes one byte, 300 takes two (AC
            // 02), and 0 still emits 08 00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(obj.code, writer);
            // data goes out as a length-prefixed byte block under tag 18. A null array omits field
            // 2, while an empty array is written with length 0.
            if (obj.data != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteBytes(obj.data, writer); }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.SerializedMessage Read(global::Assets.Code.Model.Proto.SerializedMessage obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SerializedMessage(), reader);
                        obj.code = reader.ReadUInt32();
                        break;
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SerializedMessage(), reader);
                        // AppendBytes joins the incoming bytes onto whatever obj.data already
                        // holds, so a second field 2, or a Read into an instance that already has
                        // data, concatenates. For example, 3 existing bytes plus 2 incoming bytes
                        // yield a 5-byte array.
                        var newVal = ProtoBuf.ProtoReader.AppendBytes(obj.data, reader);
                        if (newVal != null) obj.data = newVal;
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SerializedMessage(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SerializedMessage(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.ServerError obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.ServerError)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ServerError), obj.GetType());
            // type and message are optional on the wire independently of each other, so either may
            // be absent while the other is present.
            if (obj.type != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(obj.type, writer); }
            if (obj.message != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(obj.message, writer); }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.ServerError Read(global::Assets.Code.Model.Proto.ServerError obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.ServerError(), reader);
                        // newVal is declared in case 1 but belongs to the whole switch block,
                        // which is why case 2 can assign it without declaring it. Wrapping case 1
                        // in braces or deleting it would stop case 2 from compiling.
                        string newVal = reader.ReadString();
                        if (newVal != null) obj.type = newVal;
                        break;
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.ServerError(), reader);
                        newVal = reader.ReadString();
                        if (newVal != null) obj.message = newVal;
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.ServerError(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.ServerError(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.ServerShutdownReply obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.ServerShutdownReply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ServerShutdownReply), obj.GetType());
            // timeout is written unconditionally as an unsigned varint, 0 included, so the reply
            // always has field 1.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(obj.timeout, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.ServerShutdownReply Read(global::Assets.Code.Model.Proto.ServerShutdownReply obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.ServerShutdownReply(), reader);
                        obj.timeout = reader.ReadUInt32();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.ServerShutdownReply(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.ServerShutdownReply(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SessionSupersededReply obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SessionSupersededReply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SessionSupersededReply), obj.GetType());
            // There are no known fields, so Write emits only the kept extension data; with none
            // stored, the message encodes to zero bytes.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.SessionSupersededReply Read(global::Assets.Code.Model.Proto.SessionSupersededReply obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // With no known field numbers, every field read lands here, so whatever
                    // content the message carries survives only as extension data.
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SessionSupersededReply(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SessionSupersededReply(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SetDifficultyReply obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SetDifficultyReply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SetDifficultyReply), obj.GetType());
            // result is always written, so false travels as 08 00 rather than being left out.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(obj.result, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.SetDifficultyReply Read(global::Assets.Code.Model.Proto.SetDifficultyReply obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetDifficultyReply(), reader);
                        obj.result = reader.ReadBoolean();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetDifficultyReply(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetDifficultyReply(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SetDifficultyRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SetDifficultyRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SetDifficultyRequest), obj.GetType());
            if (obj.id != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(obj.id, writer); }
            // hard is always written, but the id before it only when non-null. A request with a
            // null id and hard false therefore encodes as just 10 00 (tag 16 is field 2 with wire
            // type 0).
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(obj.hard, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.SetDifficultyRequest Read(global::Assets.Code.Model.Proto.SetDifficultyRequest obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetDifficultyRequest(), reader);
                        string newVal = reader.ReadString();
                        if (newVal != null) obj.id = newVal;
                        break;
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetDifficultyRequest(), reader);
                        // Field 2 is read independently of field 1, so a stream without an id
                        // still sets hard.
                        obj.hard = reader.ReadBoolean();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetDifficultyRequest(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetDifficultyRequest(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.SetInstantFishing obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SetInstantFishing)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SetInstantFishing), obj.GetType());
            // isActive is always written; true encodes as 08 01 and false as 08 00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(obj.isActive, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.SetInstantFishing Read(global::Assets.Code.Model.Proto.SetInstantFishing obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetInstantFishing(), reader);
                        // A message without field 1 leaves isActive at the value the target
                        // instance already holds.
                        obj.isActive = reader.ReadBoolean();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetInstantFishing(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SetInstantFishing(), reader);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage), obj.GetType());
            // A null items list writes nothing for field 1, and an empty list also writes nothing,
            // so the two cannot be told apart on the wire.
            if (obj.items != null)
            {
                var arr = obj.items;
                // Each element becomes a separate entry under tag 10 with its own length prefix
                // rather than one packed block, so three items produce three field-1 headers.
                for (int i = 0; i < arr.Count; ++i)
                {
                    // Uses the same StartSubItem and EndSubItem pairing as the reward above, with
                    // the item's own Write overload filling the frame between them.
                    var item = arr[i]; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer); var tok = ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
                }
            }
            // lifetime is sent only when lifetimeSpecified is true, so a lifetime of 0 can still
            // be sent while an unset one is omitted. A negative value takes ten bytes as a signed
            // varint.
            if (obj.lifetimeSpecified) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(obj.lifetime, writer); }
            // newItemsCount has no presence flag and is always written, 0 included, as 18 00 (tag
            // 24 is field 3 with wire type 0).
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(obj.newItemsCount, writer);
            // Extension data comes last, after items, lifetime and newItemsCount, matching every
            // other Write here.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
