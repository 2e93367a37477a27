/*
 * Reads and writes the world fish ranking and record messages in protocol buffer form, through one
 * explicit Read and one Write per message type. Each Write emits its non-null members in field
 * order, recursing into nested messages inside length-prefixed sub-items, and then appends any
 * stored unknown fields. Each Read loops over field headers until the current message ends,
 * creates the object on the first field, hands existing nested objects to the nested Read, and
 * parks unknown fields in the extension object. GetKeyImpl tells the TypeModel base which types
 * this model handles.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Builds a new reply or fills the one passed in. When an existing reply is passed, fields 1
    /// and 2 add to its contents instead of replacing them.
    /// </summary>
    private static WorldFishRankingReply Read(WorldFishRankingReply value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
        // the loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created only when the first field arrives. It is noted with the reader
            // so that reference tracking sees it before its children are read.
            if (value == null) {
                value = new WorldFishRankingReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    List<WorldFishRankingEntry> entries = value.entries ?? new List<WorldFishRankingEntry>();
                    int fieldNumber = reader.FieldNumber;
                    // A repeated field appears as one header per element. TryReadFieldHeader
                    // consumes the next header only if it carries the same number, so consecutive
                    // entries are read in one pass and any other field falls back to the outer
                    // loop.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element starts from default rather than from an existing object, so
                        // three field-1 items give three list entries.
                        WorldFishRankingEntry entry = Read(default(WorldFishRankingEntry), reader);
                        // EndSubItem checks that the reader stopped exactly at the sub-item's
                        // declared length, which keeps the outer stream aligned.
                        ProtoReader.EndSubItem(token, reader);
                        entries.Add(entry);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The current myRecord is handed to Read, so a repeated field 2 can build on
                    // it instead of starting over.
                    CaughtFishStats record = Read(value.myRecord, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (record != null) {
                        value.myRecord = record;
                    }
                    break;
                }
                case 3:
                    value.place = reader.ReadInt32();
                    // The place setter already marks place as received, so this line repeats it.
                    // A reply without field 3 keeps place at 0 and placeSpecified false.
                    value.placeSpecified = true;
                    break;
                default:
                    // Unknown field numbers are stored in the extension object instead of being
                    // dropped, so a later Write can send them back.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message still yields an object, so Read never returns null.
        if (value == null) {
            value = new WorldFishRankingReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(WorldFishRankingRequest value, ProtoWriter writer) {
        // This model knows only the exact type's layout, and a subclass would lose its extra
        // members, so a subclass is rejected with an exception.
        if (value.GetType() != typeof(WorldFishRankingRequest)) {
            ThrowUnexpectedSubtype(typeof(WorldFishRankingRequest), value.GetType());
        }
        string fishId = value.fishId;
        if (fishId != null) {
            // Field 1 with the length-delimited wire type gives the tag byte (1 << 3) | 2 = 10.
            // The string's length and its UTF-8 bytes follow.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(fishId, writer);
        }
        // Replays the unknown fields captured by Read, after the known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static WorldFishRankingRequest Read(WorldFishRankingRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new WorldFishRankingRequest();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1) {
                string fishId = reader.ReadString();
                if (fishId != null) {
                    value.fishId = fishId;
                }
            } else {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            value = new WorldFishRankingRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(WorldFishRecord value, ProtoWriter writer) {
        if (value.GetType() != typeof(WorldFishRecord)) {
            ThrowUnexpectedSubtype(typeof(WorldFishRecord), value.GetType());
        }
        SubItemToken token;
        PlayerGeneralInfo player = value.player;
        if (player != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens a length prefix that EndSubItem completes once the nested
            // message's size is known. For field 2 below, the tag is (2 << 3) | 2 = 18.
            token = ProtoWriter.StartSubItem(player, writer);
            Write(player, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        FishInstance fish = value.fish;
        if (fish != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(fish, writer);
            Write(fish, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static WorldFishRecord Read(WorldFishRecord value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new WorldFishRecord();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The existing player is passed in, so a second field 1 builds on it; fish
                    // below works the same way.
                    PlayerGeneralInfo player = Read(value.player, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (player != null) {
                        value.player = player;
                    }
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    FishInstance fish = Read(value.fish, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (fish != null) {
                        value.fish = fish;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new WorldFishRecord();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(WorldFishRecordEntry value, ProtoWriter writer) {
        if (value.GetType() != typeof(WorldFishRecordEntry)) {
            ThrowUnexpectedSubtype(typeof(WorldFishRecordEntry), value.GetType());
        }
        string fishId = value.fishId;
        if (fishId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(fishId, writer);
        }
        WorldFishRecord worldRecord = value.worldRecord;
        if (worldRecord != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(worldRecord, writer);
            Write(worldRecord, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static WorldFishRecordEntry Read(WorldFishRecordEntry value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new WorldFishRecordEntry();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    string fishId = reader.ReadString();
                    if (fishId != null) {
                        value.fishId = fishId;
                    }
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    WorldFishRecord worldRecord = Read(value.worldRecord, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (worldRecord != null) {
                        value.worldRecord = worldRecord;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new WorldFishRecordEntry();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(WorldFishRecordReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(WorldFishRecordReply)) {
            ThrowUnexpectedSubtype(typeof(WorldFishRecordReply), value.GetType());
        }
        List<WorldFishRecordEntry> entries = value.entries;
        if (entries != null) {
            // Each entry is written as its own field-1 item. An empty list writes nothing, so the
            // reader sees the same result as for a missing list.
            foreach (WorldFishRecordEntry entry in entries) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(entry, writer);
                Write(entry, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static WorldFishRecordReply Read(WorldFishRecordReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new WorldFishRecordReply();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1) {
                List<WorldFishRecordEntry> entries = value.entries ?? new List<WorldFishRecordEntry>();
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Uses the same element loop as the ranking reply's entries: each item becomes
                    // a new WorldFishRecordEntry, appended in wire order.
                    WorldFishRecordEntry entry = Read(default(WorldFishRecordEntry), reader);
                    ProtoReader.EndSubItem(token, reader);
                    entries.Add(entry);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            value = new WorldFishRecordReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(WorldFishRecordRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(WorldFishRecordRequest)) {
            ThrowUnexpectedSubtype(typeof(WorldFishRecordRequest), value.GetType());
        }
        List<string> fishIds = value.fishIds;
        if (fishIds != null) {
            // Ids go out in list order, each under its own header. For example, ["a","b"] becomes
            // tag 10, length 1, "a", then tag 10, length 1, "b".
            foreach (string fishId in fishIds) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(fishId, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static WorldFishRecordRequest Read(WorldFishRecordRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new WorldFishRecordRequest();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1) {
                List<string> fishIds = value.fishIds ?? new List<string>();
                int fieldNumber = reader.FieldNumber;
                do {
                    // Strings are read back in wire order, so the list keeps the writer's order,
                    // and an id sent twice is kept twice.
                    fishIds.Add(reader.ReadString());
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null) {
            value = new WorldFishRecordRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Maps a type to its index in knownTypes. A result of -1 tells the TypeModel base that this
    /// model does not handle the type.
    /// </summary>
    protected override int GetKeyImpl(Type key) {
        int index;
        if (knownTypes.TryGetValue(key, out index)) {
            return index;
        }
        return -1;
    }

    /// <summary>
    /// Returning false means DateTime values are written without their DateTimeKind.
    /// </summary>
    protected override bool SerializeDateTimeKind() {
        return false;
    }
}
