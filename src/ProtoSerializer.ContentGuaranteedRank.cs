/*
 * Converts a GuaranteedRankMsg to and from protobuf wire format. It carries a repeated float field
 * of extra-card probabilities, an int32 amount and a rarity rank enum. Write emits the float list
 * in unpacked form, one tagged entry per element. Read accepts both the unpacked form and the
 * packed, length-delimited form. The amount and rank depend on Specified flags, and an unmapped
 * rarity value throws in either direction.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj.GetType()) != typeof(global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg), obj.GetType());
            {
                // The probability list has no Specified flag. A null list writes nothing, and so
                // does an empty one, because the loop body never runs.
                var
        list = obj.additionalCardsProbabilities;
                if (list != null)
                {
                    var
        arr = list;
                    foreach
        (float s in arr)
                    {
                        var
        val = s;
                        // Every element gets its own header. Three floats take 3 × (1 tag byte
                        // 0x0D + 4 data bytes) = 15 bytes, instead of one packed block.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
                        global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
                    }
                }
            }
            if (obj.amountSpecified)
            {
                var
        val = obj.amount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.rankSpecified)
            {
                var
        val = obj.rank;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // Rarity is mapped to explicit wire numbers: Common is 0 through Mythic at 4. None
                // is written as 5, not 0.
                switch (val)
                {
                    case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Common:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Rare:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Epic:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Legendary:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Mythic:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.RarityEnumProto.None:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg Read(global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg(), reader);
                            // The list is fetched from the object, and a new one is created when
                            // the member is null, before the values are appended.
                            var
        list = obj.additionalCardsProbabilities;
                            if (list == null)
                            {
                                list = new global::System.Collections.Generic.List<float>();
                                obj.additionalCardsProbabilities = list;
                            }

                            // The wire type shows how the sender encoded the repeated field. A
                            // Fixed32 header means unpacked single values, and a String header
                            // means a packed, length-delimited run of floats.
                            if (reader.WireType != global::ProtoBuf.WireType.String)
                            {
                                var
        fieldNumber1 = reader.FieldNumber;
                                // In the unpacked form, TryReadFieldHeader consumes the next
                                // header only when it repeats this field number. Consecutive
                                // entries are therefore read in one pass, and the loop stops at
                                // the first different field.
                                do
                                {
                                    list.Add(reader.ReadSingle());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber1));
                            }
                            else
                            {
                                // In the packed form, floats are read until the sub-item's
                                // declared length runs out. For example, a 12-byte payload yields
                                // exactly three values.
                                var
        t = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader))
                                {
                                    list.Add(reader.ReadSingle());
                                }

                                global::ProtoBuf.ProtoReader.EndSubItem(t, reader);
                            }

                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg(), reader);
                            var
        val = reader.ReadInt32();
                            obj.amount = val;
                            obj.amountSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg(), reader);
                            // The integer is cast directly to the enum. It is accepted only if it
                            // equals one of the six listed members' numeric values.
                            var
        val = (global::Assets.Code.Model.Proto.Content.RarityEnumProto)reader.ReadInt32();
                            // Only the six listed rarities are stored with rankSpecified raised.
                            // Any other number throws rather than being kept as extension data.
                            switch (val)
                            {
                                case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Common:
                                case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Rare:
                                case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Epic:
                                case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Legendary:
                                case global::Assets.Code.Model.Proto.Content.RarityEnumProto.Mythic:
                                case global::Assets.Code.Model.Proto.Content.RarityEnumProto.None:
                                    obj.rank = val;
                                    obj.rankSpecified = true;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.RarityEnumProto), (int)val);
                                    break;
                            }

                            break;
                        }
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GuaranteedRankMsg(), reader);
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
