/*
 * Encodes and decodes the game's message objects in protobuf wire format, with one static Write
 * and one static Read overload per message type, picked by the parameter's static type. Each Read
 * loops over field headers until the reader reports the end of the data or of the current
 * sub-item. It creates the target object only when the first field arrives, and still returns an
 * empty object when no fields arrive. Each Write first checks the exact runtime type, then emits
 * known fields in ascending field-number order, then replays stored unknown fields. Nested
 * messages and list elements are length-prefixed sub-items, bracketed by paired StartSubItem and
 * EndSubItem calls on the same reader or writer.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

// ReSharper disable InconsistentNaming
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Fills an EndOfDuelSeasonMessage from five int32 fields. The caller may pass an existing
    /// instance to merge into, or null to get a new one. When a field number repeats, each case
    /// overwrites its member, so the later value wins.
    /// </summary>
    private static Assets.Code.Model.Proto.EndOfDuelSeasonMessage Read(Assets.Code.Model.Proto.EndOfDuelSeasonMessage instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the field number of the next key, and 0 at the end of the data
        // or of the current sub-item, which ends the loop. For example, a key byte 0x10 is field 2
        // with varint wire type, so it routes to case 2 and sets baseLegendaryTrophies.
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    // The object is created only when a field arrives, so a caller-supplied
                    // instance is used as is. NoteObject registers a newly made object with the
                    // reader as soon as it exists, before any field is stored on it.
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EndOfDuelSeasonMessage(), source);
                    int _place;
                    // ReadInt32 decodes the varint as a signed 32-bit value, so negative numbers,
                    // which take ten bytes on the wire, come back with their sign.
                    instance.place = _place = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EndOfDuelSeasonMessage(), source);
                    int _baseLegendaryTrophies;
                    instance.baseLegendaryTrophies = _baseLegendaryTrophies = source.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EndOfDuelSeasonMessage(), source);
                    int _finalLegendaryTrophies;
                    instance.finalLegendaryTrophies = _finalLegendaryTrophies = source.ReadInt32();
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EndOfDuelSeasonMessage(), source);
                    int _baseTrophies;
                    instance.baseTrophies = _baseTrophies = source.ReadInt32();
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EndOfDuelSeasonMessage(), source);
                    int _finalTrophies;
                    instance.finalTrophies = _finalTrophies = source.ReadInt32();
                    continue;
                }
                // A field number with no case here is stored on the instance instead of being
                // skipped, so the Write for the same type can emit it again unchanged.
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EndOfDuelSeasonMessage(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // Empty input leaves the loop at once, and this step then creates a default object, so the
        // method never returns null.
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EndOfDuelSeasonMessage(), source);
        return instance;
    }

    /// <summary>
    /// Serializes the single result flag. The exact-type check makes a subclass instance throw
    /// instead of being written with only this class's field.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.EnterToDuelReply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.EnterToDuelReply))
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EnterToDuelReply), instance.GetType());
        bool _result;
        _result = instance.result;
        // result has no presence flag and is written even when false. A false reply therefore
        // costs two bytes, the key 0x08 followed by the value 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(_result, dest);
        // Extension data goes after the known fields. These are the fields the matching Read kept
        // because it had no case for them.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the boolean result at field 1. If field 1 is missing, result keeps whatever value the
    /// instance already held.
    /// </summary>
    private static Assets.Code.Model.Proto.EnterToDuelReply Read(Assets.Code.Model.Proto.EnterToDuelReply instance, ProtoReader source)
    {
        int num;
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EnterToDuelReply(), source);
                    bool _result;
                    instance.result = _result = source.ReadBoolean();
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EnterToDuelReply(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EnterToDuelReply(), source);
        return instance;
    }

    /// <summary>
    /// preferredFisheryId is optional. It is written only when preferredFisheryIdSpecified is set
    /// and the string is non-null. With the flag set, an empty string still goes out as a
    /// zero-length field. Clearing the flag leaves field 1 off entirely.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.EnterToDuelRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.EnterToDuelRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EnterToDuelRequest), instance.GetType());
        }
        if (instance.preferredFisheryIdSpecified)
        {
            string _preferredFisheryId;
            if ((_preferredFisheryId = instance.preferredFisheryId) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(_preferredFisheryId, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static Assets.Code.Model.Proto.EnterToDuelRequest Read(Assets.Code.Model.Proto.EnterToDuelRequest instance, ProtoReader source)
    {
        int num;
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EnterToDuelRequest(), source);
                    string text;
                    if ((text = source.ReadString()) != null)
                    {
                        instance.preferredFisheryId = text;
                    }
                    // Seeing field 1 sets the flag, so a message that is read and then written
                    // again keeps the field present, even when it carried an empty string.
                    instance.preferredFisheryIdSpecified = true;
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EnterToDuelRequest(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EnterToDuelRequest(), source);
        return instance;
    }

    /// <summary>
    /// Same shape as the duel reply: one boolean at field 1 that is always present, followed by
    /// extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.EquipBuffReply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.EquipBuffReply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EquipBuffReply), instance.GetType());
        }
        bool _result;
        _result = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(_result, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the result flag at field 1 and stores every other field as extension data. When field
    /// 1 is absent, result is left as the instance had it.
    /// </summary>
    private static Assets.Code.Model.Proto.EquipBuffReply Read(Assets.Code.Model.Proto.EquipBuffReply instance, ProtoReader source)
    {
        int num;
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipBuffReply(), source);
                    bool _result;
                    instance.result = _result = source.ReadBoolean();
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipBuffReply(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipBuffReply(), source);
        return instance;
    }

    /// <summary>
    /// buffId has no Specified flag, so null alone decides presence. A null id writes nothing after
    /// the type check except extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.EquipBuffRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.EquipBuffRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EquipBuffRequest), instance.GetType());
        string _buffId;
        if ((_buffId = instance.buffId) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(_buffId, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// With no field 1 on the wire, buffId keeps the value the instance already held. On a new
    /// instance that is whatever its constructor gives.
    /// </summary>
    private static Assets.Code.Model.Proto.EquipBuffRequest Read(Assets.Code.Model.Proto.EquipBuffRequest instance, ProtoReader source)
    {
        int num;
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipBuffRequest(), source);
                    string text;
                    if ((text = source.ReadString()) != null)
                    {
                        instance.buffId = text;
                    }
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipBuffRequest(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipBuffRequest(), source);
        return instance;
    }

    /// <summary>
    /// Field 1 is written only when idSpecified is true and id is non-null. Clearing either one
    /// drops the field from the output.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.EquipGear instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.EquipGear))
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EquipGear), instance.GetType());
        if (instance.idSpecified)
        {
            string _id;
            if ((_id = instance.id) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(_id, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static Assets.Code.Model.Proto.EquipGear Read(Assets.Code.Model.Proto.EquipGear instance, ProtoReader source)
    {
        int num;
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipGear(), source);
                    string text;
                    if ((text = source.ReadString()) != null)
                    {
                        instance.id = text;
                    }
                    // The flag is set whenever field 1 is seen, which matches the write condition
                    // above, so a decoded EquipGear writes its id back out.
                    instance.idSpecified = true;
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipGear(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipGear(), source);
        return instance;
    }

    /// <summary>
    /// Writes result at field 1 unconditionally and lureId at field 2 only when it is non-null. A
    /// reply with no lure id therefore encodes as two bytes plus any extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.EquipLureReply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.EquipLureReply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EquipLureReply), instance.GetType());
        }
        bool _result;
        _result = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(_result, dest);
        string _lureId;
        if ((_lureId = instance.lureId) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(_lureId, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields may arrive in any order. Each case assigns only its own member, so field 2 arriving
    /// before field 1 gives the same object as the reverse order.
    /// </summary>
    private static Assets.Code.Model.Proto.EquipLureReply Read(Assets.Code.Model.Proto.EquipLureReply instance, ProtoReader source)
    {
        int num;
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipLureReply(), source);
                    }
                    bool _result;
                    instance.result = _result = source.ReadBoolean();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipLureReply(), source);
                    string text;
                    if ((text = source.ReadString()) != null)
                    {
                        instance.lureId = text;
                    }
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipLureReply(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipLureReply(), source);
        return instance;
    }

    /// <summary>
    /// Same layout as the buff request, with lureId at field 1. The two requests give identical
    /// bytes for the same id. The Write overload is chosen by the caller's static type, not by
    /// anything on the wire.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.EquipLureRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.EquipLureRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EquipLureRequest), instance.GetType());
        string _lureId;
        if ((_lureId = instance.lureId) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(_lureId, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads lureId from field 1 and keeps all other fields as extension data. An absent field 1
    /// leaves lureId unchanged.
    /// </summary>
    private static Assets.Code.Model.Proto.EquipLureRequest Read(Assets.Code.Model.Proto.EquipLureRequest instance, ProtoReader source)
    {
        int num;
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipLureRequest(), source);
                    string text;
                    if ((text = source.ReadString()) != null)
                        instance.lureId = text;
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipLureRequest(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EquipLureRequest(), source);
        return instance;
    }

    /// <summary>
    /// gearId at field 1 and ending at field 2 are optional strings, each gated by its Specified
    /// flag and by being non-null. buffs is a repeated string at field 3, written after them.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Equipment instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.Equipment))
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Equipment), instance.GetType());
        if (instance.gearIdSpecified)
        {
            string _gearId;
            if ((_gearId = instance.gearId) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(_gearId, dest);
            }
        }
        if (instance.endingSpecified)
        {
            string _ending;
            if ((_ending = instance.ending) != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(_ending, dest);
            }
        }
        // Each buff is written as its own field 3 record with its own key, not packed into one
        // block. Three buffs therefore give three key-plus-string records in list order. An empty
        // or null list writes none.
        List<string> _buffs;
        if ((_buffs = instance.buffs) != null)
        {
            List<string>.Enumerator enumerator;
            using (enumerator = _buffs.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(current = enumerator.Current, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads gearId and ending as length-delimited strings, sets their Specified flags when they
    /// are seen, and gathers consecutive field 3 strings in the case below.
    /// </summary>
    private static Assets.Code.Model.Proto.Equipment Read(Assets.Code.Model.Proto.Equipment instance, ProtoReader source)
    {
        int num;
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    string text;
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Equipment(), source);
                    if ((text = source.ReadString()) != null)
                    {
                        instance.gearId = text;
                    }
                    instance.gearIdSpecified = true;
                    continue;
                }
                case 2:
                {
                    string text;
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Equipment(), source);
                    if ((text = source.ReadString()) != null)
                    {
                        instance.ending = text;
                    }
                    instance.endingSpecified = true;
                    continue;
                }
                case 3:
                {
                    List<string> _buffs;
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Equipment(), source);
                    if ((_buffs = instance.buffs) == null)
                    {
                        instance.buffs = _buffs = new List<string>();
                    }
                    // The outer loop has already consumed the first field 3 key, so the do-while
                    // reads a value before it checks for more. TryReadFieldHeader consumes the
                    // next key only when it is also field 3, and otherwise leaves it for the outer
                    // loop. For keys 3, 3, 1, two strings are added here and field 1 is handled on
                    // the next pass. A field 3 that reappears later re-enters this case.
                    int prevField = source.FieldNumber;
                    do
                    {
                        _buffs.Add(source.ReadString());
                    } while ((source.TryReadFieldHeader(prevField)));
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Equipment(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Equipment(), source);
        return instance;
    }

    /// <summary>
    /// Writes place at field 1 and points at field 3 as varints that are always present. The nested
    /// clan info sits between them at field 2, which keeps ascending order.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.EventClanRankingEntry instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.EventClanRankingEntry))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventClanRankingEntry), instance.GetType());
        }
        int _place;
        _place = instance.place;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_place, dest);
        Assets.Code.Model.Proto.ClanInfo _clanInfo;
        if ((_clanInfo = instance.clanInfo) != null)
        {
            // A nested message uses the length-delimited wire type. StartSubItem and EndSubItem
            // bracket the ClanInfo overload of Write, so the writer can record the sub-message's
            // length in front of it. The token returned here must go back to EndSubItem on the
            // same writer.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(_clanInfo, dest);
            Write(_clanInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int _points;
        _points = instance.points;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(_points, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads place, the nested clan info and points, in any order. Unrecognized fields are stored
    /// as extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.EventClanRankingEntry Read(Assets.Code.Model.Proto.EventClanRankingEntry instance, ProtoReader source)
    {
        int num;
        while (((num = source.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EventClanRankingEntry(), source);
                    int _place;
                    instance.place = _place = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EventClanRankingEntry(), source);
                    // The current clanInfo is passed to the ClanInfo overload of Read, so a
                    // repeated field 2 is read into the object already held instead of always
                    // starting fresh.
                    Assets.Code.Model.Proto.ClanInfo _clanInfo = instance.clanInfo;
                    // StartSubItem limits the reader to the sub-message's length, so the nested
                    // Read's header loop stops at its end instead of consuming the outer fields.
                    // EndSubItem then restores the outer limit, and the two calls must stay paired
                    // in this order.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.ClanInfo text = Read(_clanInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    // The result is assigned only when non-null, so any clanInfo already on the
                    // instance stays in place otherwise.
                    if (text != null)
                    {
                        instance.clanInfo = text;
                    }
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EventClanRankingEntry(), source);
                    int _points;
                    instance.points = _points = source.ReadInt32();
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EventClanRankingEntry(), source);
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.EventClanRankingEntry(), source);
        return instance;
    }

    /// <summary>
    /// Writes the player's and the clan's optional place and score, then two repeated nested lists,
    /// then the player's clan info, all in ascending field order.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.EventClanRankings instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.EventClanRankings))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventClanRankings), instance.GetType());
        }
        // Each of the four ints is written only when its Specified flag is set. A zero can then be
        // sent as a real value, while an unset one is left off the wire.
        if (instance.myPlaceSpecified)
        {
            int _myPlace;
            _myPlace = instance.myPlace;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(_myPlace, dest);
        }
        if (instance.myScoreSpecified)
        {
            int _myScore;
            _myScore = instance.myScore;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(_myScore, dest);
        }
        if (instance.myClanPlaceSpecified)
        {
            int _myClanPlace;
            _myClanPlace = instance.myClanPlace;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(_myClanPlace, dest);
        }
        if (instance.myClanScoreSpecified)
        {
            int _myClanScore;
            _myClanScore = instance.myClanScore;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(_myClanScore, dest);
        }
        // Each member entry becomes its own length-delimited field 5 record, written by the
        // EventRankingEntry overload of Write. A null or empty list writes nothing.
        List<Assets.Code.Model.Proto.EventRankingEntry> _membersRankingEntries;
        if ((_membersRankingEntries = instance.membersRankingEntries) != null)
        {
            List<Assets.Code.Model.Proto.EventRankingEntry>.Enumerator enumerator;
            using (enumerator = _membersRankingEntries.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.EventRankingEntry current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Clan entries use field 6 and go through the EventClanRankingEntry Write above. Each
        // entry therefore nests a further ClanInfo sub-item inside its own length prefix.
        List<Assets.Code.Model.Proto.EventClanRankingEntry> _clansRankingEntries;
        if ((_clansRankingEntries = instance.clansRankingEntries) != null)
        {
            List<Assets.Code.Model.Proto.EventClanRankingEntry>.Enumerator enumerator2;
            using (enumerator2 = _clansRankingEntries.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    Assets.Code.Model.Proto.EventClanRankingEntry current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current2, dest);
                    Write(current2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // myClanInfo is a single nested message at field 7, written as one length-delimited
        // sub-item and omitted when null.
        Assets.Code.Model.Proto.ClanInfo _myClanInfo;
        if ((_myClanInfo = instance.myClanInfo) != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(_myClanInfo, dest);
            Write(_myClanInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data goes last here as well, after field 7.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
