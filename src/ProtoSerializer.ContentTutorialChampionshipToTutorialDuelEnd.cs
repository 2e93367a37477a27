/*
 * Converts the tutorial messages to and from the protobuf wire format, using a pair of static
 * methods per type. Write goes through an object's fields in ascending field number and emits a
 * tag and a payload for each field that is present. Read loops over tags until the current message
 * ends and fills an object, creating it on the first field. Nested messages pass through
 * StartSubItem and EndSubItem, which add the length prefix on write and bound the reader to that
 * length on read. Unknown fields are kept as extension data and written back last, and scalars are
 * written only when their Specified flag is true.
 */
using System;
using System.CodeDom.Compiler;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoSerializer:  TypeModel {
        /// <summary>
        /// Writes fields 1 to 4 of a mocked gear, then any extension data. When the gear is nested,
        /// the caller has already written the tag and opened the sub-item.
        /// </summary>
        private static void Write(TutorialChampionshipMockedGearMsg obj, ProtoWriter writer)
        {
            // Exact type check. A subclass would carry fields this method does not know about, so
            // it is rejected with an exception instead of being written partially.
            if ((object) obj.GetType() != typeof (TutorialChampionshipMockedGearMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (TutorialChampionshipMockedGearMsg), obj.GetType());
            // Needs both the flag and a non-null value. A specified but null id writes nothing at
            // all for field 1.
            if (obj.idSpecified)
            {
                string str1 = obj.id;
                if (str1 != null)
                {
                    // The tag for field 1 with wire type String is (1 << 3) | 2 = 0x0A. It is
                    // followed by the UTF-8 byte length and then the bytes. The wire type in the
                    // header must match the payload call that follows.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(str1, writer);
                }
            }
            if (obj.levelSpecified)
            {
                int num = obj.level;
                // Tag 0x10, so level 5 writes 0x10 0x05. A negative level is sign-extended to a
                // ten-byte varint.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Repeated message field: each perk gets its own tag 0x1A and its own length prefix.
            // Three perks produce three separate field 3 records, and an empty list writes none.
            List<TutorialChampionshipMockedPerkGearMsg> perks = obj.perks;
            if (perks != null)
            {
                List<TutorialChampionshipMockedPerkGearMsg>.Enumerator enumerator = perks.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        TutorialChampionshipMockedPerkGearMsg mockedPerkGearMsg = enumerator.Current;
                        // The header must come before StartSubItem. StartSubItem reserves room for
                        // the length, and EndSubItem fills it in once the perk's bytes are known.
                        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(mockedPerkGearMsg, writer);
                        // Resolves at compile time to the perk overload, which writes the perk's
                        // effects and id inside this sub-item.
                        Write(mockedPerkGearMsg, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            if (obj.premiumSpecified)
            {
                bool flag = obj.premium;
                // Tag 0x20, followed by a single byte: 1 for true or 0 for false.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            // Appends any unknown fields captured by Read after the known ones, so a message that
            // is read and written again keeps them.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0. That happens at the end of the stream or
        /// at the end of the sub-item the caller opened. obj may be null, in which case it is
        /// created when the first field arrives. A non-null obj is filled in place, which is how a
        /// second field 6 gear merges into the first.
        /// </summary>
        private static TutorialChampionshipMockedGearMsg Read(TutorialChampionshipMockedGearMsg obj, ProtoReader reader) {
            int num1;
            // Field order on the wire does not matter, because each tag is dispatched by number. A
            // scalar that appears twice simply overwrites the earlier value, so the last one wins.
            while ((num1 = reader.ReadFieldHeader()) > 0) {
                switch (num1) {
                    case 1: {
                        // Created lazily and registered with NoteObject before any of its fields
                        // are set. Every case does the same, so whichever field arrives first
                        // creates the instance.
                        if (obj == null) {
                            TutorialChampionshipMockedGearMsg newObj = new TutorialChampionshipMockedGearMsg();
                            ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        string str = reader.ReadString();
                        if (str != null)
                            obj.id = str;
                        // Marks the field as present even for an empty string, so writing the
                        // object again reproduces field 1.
                        obj.idSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (obj == null) {
                            TutorialChampionshipMockedGearMsg newObj = new TutorialChampionshipMockedGearMsg();
                            ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        int num2 = reader.ReadInt32();
                        obj.level = num2;
                        obj.levelSpecified = true;
                        continue;
                    }
                    case 3: {
                        if (obj == null) {
                            TutorialChampionshipMockedGearMsg newObj = new TutorialChampionshipMockedGearMsg();
                            ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        // perks is readonly and created with the object, so this yields obj's own
                        // list and new perks are appended to it.
                        List<TutorialChampionshipMockedPerkGearMsg> mockedPerkGearMsgList =
                            obj.perks ?? new List<TutorialChampionshipMockedPerkGearMsg>();
                        // Keeps the current field number so the do-while can take every directly
                        // following field 3 record without going back through the switch. Three
                        // perks in a row are read in one pass; a perk that arrives later, after
                        // other fields, comes back to this case and is appended to the same list.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            List<TutorialChampionshipMockedPerkGearMsg> mockedPerkGearMsgList1 =
                                mockedPerkGearMsgList;
                            // Reads the length prefix and limits the reader to it, so the nested
                            // Read stops at the end of the perk. EndSubItem then restores the
                            // outer limit.
                            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                            TutorialChampionshipMockedPerkGearMsg mockedPerkGearMsg =
                                Read((TutorialChampionshipMockedPerkGearMsg) null, reader);
                            ProtoReader.EndSubItem(subItemToken, reader);
                            mockedPerkGearMsgList1.Add(mockedPerkGearMsg);
                        } while (reader.TryReadFieldHeader(fieldNumber));

                        continue;
                    }
                    case 4: {
                        if (obj == null) {
                            TutorialChampionshipMockedGearMsg newObj = new TutorialChampionshipMockedGearMsg();
                            ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }

                        bool flag = reader.ReadBoolean();
                        obj.premium = flag;
                        obj.premiumSpecified = true;
                        continue;
                    }
                    // Any other field number is kept as extension data on obj instead of failing.
                    // The wire type in the header decides how many bytes are taken.
                    default: {
                            if (obj == null) {
                                TutorialChampionshipMockedGearMsg newObj = new TutorialChampionshipMockedGearMsg();
                                ProtoReader.NoteObject(newObj, reader);
                                obj = newObj;
                            }

                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }

            // A message with no fields, such as a zero-length sub-item, still gets an instance, so
            // Read never returns null.
            if (obj == null) {
                TutorialChampionshipMockedGearMsg newObj = new TutorialChampionshipMockedGearMsg();
                ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }

            return obj;
        }

        /// <summary>
        /// Writes a perk effect: the effect type as field 1 and the float value as field 2, each
        /// gated by its Specified flag, then any extension data.
        /// </summary>
        private static void Write(TutorialChampionshipMockedPerkGearEffectMsg obj, ProtoWriter writer) {
            if ((object) obj.GetType() != typeof (TutorialChampionshipMockedPerkGearEffectMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (TutorialChampionshipMockedPerkGearEffectMsg), obj.GetType());
            if (obj.effectTypeSpecified) {
                GearPerkEffectTypeEnumProto gearPerkEffectTypeEnumProto1 = obj.effectType;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Maps each known enum member to a fixed wire number instead of casting, so the
                // bytes depend only on this switch. For example, Emotional is written as 0x08
                // 0x01.
                switch (gearPerkEffectTypeEnumProto1)
                {
                    case GearPerkEffectTypeEnumProto.Somatic:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case GearPerkEffectTypeEnumProto.Emotional:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case GearPerkEffectTypeEnumProto.Passionate:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    // Any value outside the three members, such as an integer cast to the enum,
                    // makes the writer throw instead of writing an unknown number.
                    default:
                        ProtoWriter.ThrowEnumException(writer, (object) gearPerkEffectTypeEnumProto1);
                        break;
                }
            }
            if (obj.valueSpecified) {
                float num = obj.value;
                // Tag (2 << 3) | 5 = 0x15, followed by exactly four little-endian bytes of the
                // float, with no varint encoding.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads a perk effect field by field, following the same lazy-creation pattern as the
        /// other Read methods. Unknown fields are kept as extension data.
        /// </summary>
        private static TutorialChampionshipMockedPerkGearEffectMsg Read(TutorialChampionshipMockedPerkGearEffectMsg obj, ProtoReader reader) {
            // Holds the most recently decoded effect type and starts at the enum's zero value.
            // Only the default branch of the inner switch reads it back.
            GearPerkEffectTypeEnumProto gearPerkEffectTypeEnumProto1 = new GearPerkEffectTypeEnumProto();
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        if (obj == null) {
                            TutorialChampionshipMockedPerkGearEffectMsg newObj =
                                new TutorialChampionshipMockedPerkGearEffectMsg();
                            ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        int num1 = reader.ReadInt32();
                        GearPerkEffectTypeEnumProto gearPerkEffectTypeEnumProto2;
                            // Inverse of the writer's mapping: 0, 1 and 2 become Somatic,
                            // Emotional and Passionate. Any other number makes the reader throw.
                            switch (num1)
                            {
                                case 0:
                                    gearPerkEffectTypeEnumProto2 = GearPerkEffectTypeEnumProto.Somatic;
                                    break;
                                case 1:
                                    gearPerkEffectTypeEnumProto2 = GearPerkEffectTypeEnumProto.Emotional;
                                    break;
                                case 2:
                                    gearPerkEffectTypeEnumProto2 = GearPerkEffectTypeEnumProto.Passionate;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof (GearPerkEffectTypeEnumProto), num1);
                                    gearPerkEffectTypeEnumProto2 = gearPerkEffectTypeEnumProto1;
                                    break;
                            }
                            gearPerkEffectTypeEnumProto1 = gearPerkEffectTypeEnumProto2;
                        obj.effectType = gearPerkEffectTypeEnumProto1;
                        obj.effectTypeSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (obj == null) {
                            TutorialChampionshipMockedPerkGearEffectMsg newObj =
                                new TutorialChampionshipMockedPerkGearEffectMsg();
                            ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        // Consumes exactly four bytes as a float. The 1.5f written earlier as 00
                        // 00 C0 3F reads back as 1.5f.
                        float num1 = reader.ReadSingle();
                        obj.value = num1;
                        obj.valueSpecified = true;
                        continue;
                    }
                    default: {
                            if (obj == null) {
                                TutorialChampionshipMockedPerkGearEffectMsg newObj =
                                    new TutorialChampionshipMockedPerkGearEffectMsg();
                                ProtoReader.NoteObject(newObj, reader);
                                obj = newObj;
                            }
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // An empty effect message returns an effect with the default Somatic type and value 0,
            // with both Specified flags false.
            if (obj == null) {
                TutorialChampionshipMockedPerkGearEffectMsg effectMsg =
                    new TutorialChampionshipMockedPerkGearEffectMsg();
                ProtoReader.NoteObject(effectMsg, reader);
                obj = effectMsg;
            }

            return obj;
        }

        /// <summary>
        /// Writes a perk: its effects first as field 1, then its id as field 2, then any extension
        /// data.
        /// </summary>
        private static void Write(TutorialChampionshipMockedPerkGearMsg obj, ProtoWriter writer) {
            if ((object) obj.GetType() != typeof (TutorialChampionshipMockedPerkGearMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (TutorialChampionshipMockedPerkGearMsg), obj.GetType());
            List<TutorialChampionshipMockedPerkGearEffectMsg> effects = obj.effects;
            if (effects != null)
            {
                List<TutorialChampionshipMockedPerkGearEffectMsg>.Enumerator enumerator = effects.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        TutorialChampionshipMockedPerkGearEffectMsg perkGearEffectMsg = enumerator.Current;
                        // Tag 0x0A. Each effect is length-prefixed and written through the effect
                        // overload between StartSubItem and EndSubItem.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(perkGearEffectMsg, writer);
                        Write(perkGearEffectMsg, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // Written as field 2 with tag 0x12, and only when idSpecified is true and the id is
            // not null.
            if (obj.idSpecified)
            {
                string str = obj.id;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(str, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads a perk. Effects are appended to the perk's own list, and id is set from field 2.
        /// </summary>
        private static TutorialChampionshipMockedPerkGearMsg Read(TutorialChampionshipMockedPerkGearMsg obj, ProtoReader reader) {
            int num1;
            while ((num1 = reader.ReadFieldHeader()) > 0) {
                switch (num1) {
                    case 1: {
                        if (obj == null) {
                            TutorialChampionshipMockedPerkGearMsg newObj =
                                new TutorialChampionshipMockedPerkGearMsg();
                            ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        // effects is readonly and created with the object, so effects read here
                        // land in obj's own list.
                        List<TutorialChampionshipMockedPerkGearEffectMsg> effectMsgList = obj.effects ??
                                                                                          new
                                                                                              List<TutorialChampionshipMockedPerkGearEffectMsg
                                                                                              >();
                        // The do-while takes every directly following field 1 record, giving a
                        // fresh effect for each. Effects that arrive later come back to this case
                        // and are appended after the earlier ones.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            List<TutorialChampionshipMockedPerkGearEffectMsg> effectMsgList1 = effectMsgList;
                            // Limits the reader to the effect's length so the nested Read stops at
                            // the effect's end.
                            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                            TutorialChampionshipMockedPerkGearEffectMsg effectMsg =
                                Read((TutorialChampionshipMockedPerkGearEffectMsg) null, reader);
                            ProtoReader.EndSubItem(subItemToken, reader);
                            effectMsgList1.Add(effectMsg);
                        } while (reader.TryReadFieldHeader(fieldNumber));

                        continue;
                    }
                    case 2: {
                        if (obj == null) {
                            TutorialChampionshipMockedPerkGearMsg newObj =
                                new TutorialChampionshipMockedPerkGearMsg();
                            ProtoReader.NoteObject(newObj, reader);
                            obj = newObj;
                        }
                        string str = reader.ReadString();
                        if (str != null)
                            obj.id = str;
                        // Set even when the id read is empty, so the field survives a later write.
                        obj.idSpecified = true;
                        continue;
                    }
                    default: {
                            if (obj == null) {
                                TutorialChampionshipMockedPerkGearMsg newObj =
                                    new TutorialChampionshipMockedPerkGearMsg();
                                ProtoReader.NoteObject(newObj, reader);
                                obj = newObj;
                            }

                            // Field numbers other than 1 and 2 are kept as extension data and
                            // written back by Write.
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // Guarantees a non-null result for an empty perk message, which has no effects and an
            // empty id.
            if (obj == null) {
                TutorialChampionshipMockedPerkGearMsg perkGearMsg = new TutorialChampionshipMockedPerkGearMsg();
                ProtoReader.NoteObject(perkGearMsg, reader);
                obj = perkGearMsg;
            }

            return obj;
        }
        
        
        /// <summary>
        /// Writes the championship: fish names as field 1, ranking entries as field 2, rewardsId as
        /// field 3, then any extension data.
        /// </summary>
        private static void Write(TutorialChampionshipMsg obj, ProtoWriter writer) {
            if ((object) obj.GetType() != typeof (TutorialChampionshipMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (TutorialChampionshipMsg), obj.GetType());
            // Each name is its own length-prefixed record with no packing. For example,
            // ["cod","eel"] becomes 0A 03 63 6F 64 0A 03 65 65 6C.
            List<string> stringList1 = obj.fishList;
            if (stringList1 != null) {
                List<string>.Enumerator enumerator = stringList1.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        string str = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        ProtoWriter.WriteString(str, writer);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }

            // Tag 0x12 for each entry. Every entry is wrapped in its own sub-item, and entries are
            // written in list order.
            List<TutorialChampionshipRankingEntryMsg> rankingEntryMsgList = obj.ranking;
            if (rankingEntryMsgList != null)
            {
                List<TutorialChampionshipRankingEntryMsg>.Enumerator enumerator = rankingEntryMsgList.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        TutorialChampionshipRankingEntryMsg rankingEntryMsg = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(rankingEntryMsg, writer);
                        // The entry overload writes the entry's gear as a further sub-item, so
                        // this can nest three levels deep: entry, gear and perk, with effects
                        // below the perk.
                        Write(rankingEntryMsg, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            // Written as field 3 with tag 0x1A, and only when both the flag is set and the value
            // is not null.
            if (obj.rewardsIdSpecified)
            {
                string str = obj.rewardsId;
                if (str != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(str, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the championship. Both lists are appended to in wire order, and rewardsId is set
        /// from field 3.
        /// </summary>
        private static TutorialChampionshipMsg Read(TutorialChampionshipMsg obj, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        if (obj == null) {
                            TutorialChampionshipMsg model = new TutorialChampionshipMsg();
                            ProtoReader.NoteObject(model, reader);
                            obj = model;
                        }
                        // fishList is readonly, so this is obj's own list and names read here are
                        // appended after any already present.
                        List<string> stringList = obj.fishList ?? new List<string>();
                        int fieldNumber = reader.FieldNumber;
                        // ReadString consumes the string's own length prefix, so no sub-item is
                        // needed here, unlike the message lists.
                        do {
                            stringList.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    case 2: {
                        if (obj == null) {
                            TutorialChampionshipMsg model = new TutorialChampionshipMsg();
                            ProtoReader.NoteObject(model, reader);
                            obj = model;
                        }
                        // ranking is readonly, so entries are appended to obj's own list.
                        List<TutorialChampionshipRankingEntryMsg> intMsgList = obj.ranking ??
                                                                               new
                                                                                   List<TutorialChampionshipRankingEntryMsg
                                                                                   >();
                        int fieldNumber = reader.FieldNumber;
                        do {
                            List<TutorialChampionshipRankingEntryMsg> intMsgList1 = intMsgList;
                            // Limits the reader to this entry's bytes so the nested Read stops at
                            // its end.
                            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                            TutorialChampionshipRankingEntryMsg rankingEntryMsg =
                                Read((TutorialChampionshipRankingEntryMsg) null, reader);
                            ProtoReader.EndSubItem(subItemToken, reader);
                            intMsgList1.Add(rankingEntryMsg);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    case 3: {
                        if (obj == null) {
                            TutorialChampionshipMsg model = new TutorialChampionshipMsg();
                            ProtoReader.NoteObject(model, reader);
                            obj = model;
                        }
                        string str = reader.ReadString();
                        if (str != null)
                            obj.rewardsId = str;
                        // Set even for an empty string, so a later write sends field 3 again.
                        obj.rewardsIdSpecified = true;
                        continue;
                    }
                    default: {
                        if (obj == null) {
                            TutorialChampionshipMsg model = new TutorialChampionshipMsg();
                            ProtoReader.NoteObject(model, reader);
                            obj = model;
                        }
                        // Any other field number is kept as extension data rather than rejected.
                        reader.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // A championship message with no fields still returns an instance, with empty lists
            // and an empty rewardsId.
            if (obj == null) {
                TutorialChampionshipMsg model = new TutorialChampionshipMsg();
                ProtoReader.NoteObject(model, reader);
                obj = model;
            }

            return obj;
        }

        /// <summary>
        /// Writes a ranking entry: fields 1 to 9 in ascending order, scalars only when their flags
        /// are set, gear whenever it is not null, then any extension data.
        /// </summary>
        private static void Write(TutorialChampionshipRankingEntryMsg obj, ProtoWriter writer) {
            if ((object) obj.GetType() != typeof (TutorialChampionshipRankingEntryMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (TutorialChampionshipRankingEntryMsg), obj.GetType());
            if (obj.champPerkSpecified) {
                int num = obj.champPerk;
                // Tag 0x08, so a champPerk of 3 writes 0x08 0x03.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }

            if (obj.countrySpecified) {
                string str1 = obj.country;
                // A null country is skipped even though countrySpecified is true, so field 2 is
                // then absent.
                if (str1 != null) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(str1, writer);
                }
            }

            if (obj.duelPerkSpecified) {
                int num = obj.duelPerk;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }

            if (obj.eloSpecified) {
                int num = obj.elo;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }

            if (obj.fishPerkSpecified) {
                int num = obj.fishPerk;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }

            // Gear has no Specified flag; null is the only test. A non-null gear with no fields of
            // its own still writes tag 0x32 and a zero length.
            TutorialChampionshipMockedGearMsg gear = obj.gear;
            if (gear != null) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(gear, writer);
                // Calls the gear overload, which writes the gear's own fields and nests its perks
                // and their effects.
                Write(gear, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }

            if (obj.levelSpecified) {
                int num = obj.level;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }

            if (obj.nameSpecified) {
                string str1 = obj.name;
                if (str1 != null) {
                    // Tag 0x42. The name is written as a length-prefixed UTF-8 string.
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    ProtoWriter.WriteString(str1, writer);
                }
            }

            if (obj.pointsSpecified) {
                int num = obj.points;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Unknown fields from a previous read go after field 9.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads a ranking entry. Each scalar case sets the value and its Specified flag. Field 6
        /// reads the gear as a sub-item and merges it into any gear already present.
        /// </summary>
        private static TutorialChampionshipRankingEntryMsg Read(TutorialChampionshipRankingEntryMsg obj, ProtoReader reader) {
            int num1;
            while ((num1 = reader.ReadFieldHeader()) > 0) {
                switch (num1) {
                    case 1: {
                        if (obj == null) {
                            TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                            ProtoReader.NoteObject(entryMsg, reader);
                            obj = entryMsg;
                        }
                        // Decodes a varint written by WriteInt32, including the ten-byte form used
                        // for negative values.
                        int num2 = reader.ReadInt32();
                        obj.champPerk = num2;
                        obj.champPerkSpecified = true;
                        continue;
                    }
                    case 2: {
                        if (obj == null)
                        {
                            TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                            ProtoReader.NoteObject(entryMsg, reader);
                            obj = entryMsg;
                        }
                        string str = reader.ReadString();
                        if (str != null)
                            obj.country = str;
                        obj.countrySpecified = true;
                        continue;
                    }
                    case 3: {
                        if (obj == null) {
                            TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                            ProtoReader.NoteObject(entryMsg, reader);
                            obj = entryMsg;
                        }
                        int num2 = reader.ReadInt32();
                        obj.duelPerk = num2;
                        obj.duelPerkSpecified = true;
                        continue;
                    }
                    case 4: {
                        if (obj == null) {
                            TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                            ProtoReader.NoteObject(entryMsg, reader);
                            obj = entryMsg;
                        }
                        int num2 = reader.ReadInt32();
                        obj.elo = num2;
                        obj.eloSpecified = true;
                        continue;
                    }
                    case 5: {
                        if (obj == null) {
                            TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                            ProtoReader.NoteObject(entryMsg, reader);
                            obj = entryMsg;
                        }
                        int num2 = reader.ReadInt32();
                        obj.fishPerk = num2;
                        obj.fishPerkSpecified = true;
                        continue;
                    }
                    case 6: {
                        if (obj == null) {
                            TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                            ProtoReader.NoteObject(entryMsg, reader);
                            obj = entryMsg;
                        }
                        // Passes the existing gear into Read, so a second field 6 merges into it.
                        // Scalars it carries overwrite the earlier ones and its perks are
                        // appended. When gear is still null, Read creates a new gear.
                        TutorialChampionshipMockedGearMsg gear = obj.gear;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        TutorialChampionshipMockedGearMsg gearMsg = Read(gear, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        TutorialChampionshipMockedGearMsg gearMsg1 = gearMsg;
                        // Read never returns null, because it creates an instance for an empty
                        // message, so even a zero-length field 6 leaves a non-null gear.
                        if (gearMsg1 != null)
                            obj.gear = gearMsg1;
                        continue;
                    }
                    case 7: {
                        if (obj == null) {
                            TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                            ProtoReader.NoteObject(entryMsg, reader);
                            obj = entryMsg;
                        }
                        int num2 = reader.ReadInt32();
                        obj.level = num2;
                        obj.levelSpecified = true;
                        continue;
                    }
                    case 8: {
                        if (obj == null) {
                            TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                            ProtoReader.NoteObject(entryMsg, reader);
                            obj = entryMsg;
                        }
                        string str = reader.ReadString();
                        if (str != null)
                            obj.name = str;
                        obj.nameSpecified = true;
                        continue;
                    }
                    case 9: {
                        if (obj == null) {
                            TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                            ProtoReader.NoteObject(entryMsg, reader);
                            obj = entryMsg;
                        }
                        int num2 = reader.ReadInt32();
                        obj.points = num2;
                        obj.pointsSpecified = true;
                        continue;
                    }
                    default: {
                            if (obj == null) {
                                TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                                ProtoReader.NoteObject(entryMsg, reader);
                                obj = entryMsg;
                            }

                            // Any field number above 9, or any other number not listed, is kept as
                            // extension data.
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // An entry message with no fields returns an instance with all flags false and gear
            // null.
            if (obj == null) {
                TutorialChampionshipRankingEntryMsg entryMsg = new TutorialChampionshipRankingEntryMsg();
                ProtoReader.NoteObject(entryMsg, reader);
                obj = entryMsg;
            }

            return obj;
        }

        /// <summary>
        /// Writes the duel result: booster, currency elements, id, opponent gear id and translation
        /// strings as fields 1 to 5, then any extension data.
        /// </summary>
        private static void Write(TutorialDuelEndMsg obj, ProtoWriter writer) {
            if ((object) obj.GetType() != typeof (TutorialDuelEndMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (TutorialDuelEndMsg), obj.GetType());
            if (obj.duelBoosterSpecified) {
                string str1 = obj.duelBooster;
                // Written only when duelBoosterSpecified is true and the value is not null. The
                // tag is 0x0A.
                if (str1 != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(str1, writer);
                }
            }

            // Each currency element is written as tag 0x12 and then a sub-item filled by the
            // PackElementMsg overload. Elements keep list order.
            List<PackElementMsg> packElementMsgList = obj.duelCurrency;
            if (packElementMsgList != null) {
                List<PackElementMsg>.Enumerator enumerator = packElementMsgList.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        PackElementMsg packElementMsg = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem(packElementMsg, writer);
                        Write(packElementMsg, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }

            if (obj.idSpecified) {
                string str1 = obj.id;
                if (str1 != null) {
                    // Tag 0x1A, written only when idSpecified is true and the id is not null.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(str1, writer);
                }
            }

            if (obj.opponentGearIdSpecified) {
                string str1 = obj.opponentGearId;
                if (str1 != null) {
                    // Tag 0x22. A null opponentGearId writes nothing even when its flag is set.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(str1, writer);
                }
            }

            // Each string becomes its own tag 0x2A record in list order. An empty list adds no
            // bytes.
            List<string> stringList = obj.tutorialTranslationsIfFailed;
            if (stringList != null) {
                List<string>.Enumerator enumerator = stringList.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        string str1 = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                        ProtoWriter.WriteString(str1, writer);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
            // Unknown fields captured on an earlier read are written last, after field 5.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
