/*
 * Converts a GoalMsg to and from protobuf wire format inside the shared ProtoSerializer model.
 * Write emits field 1, the quest goal type, as a varint, and field 2, the value, as a 4-byte
 * float. Each is emitted only when its Specified flag is set, and any unrecognized fields kept on
 * the object are appended after them. Read loops over field headers and sets each member together
 * with its Specified flag, so a later Write reproduces exactly the fields that arrived. Both
 * directions reject goal-type values outside the listed members by throwing.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(global::Assets.Code.Model.Proto.Content.GoalMsg obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact GoalMsg type is accepted. An instance of a derived class throws here,
            // because this writer only knows GoalMsg's own fields and would silently drop a
            // subclass's extra data.
            if (((object)obj.GetType()) != typeof(global::Assets.Code.Model.Proto.Content.GoalMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.GoalMsg), obj.GetType());
            // The Specified flag, not the value, decides whether the field goes on the wire. A
            // goal type equal to None is still written as 0 when the flag is set, and an unset
            // flag writes nothing at all.
            if (obj.goalTypeSpecified)
            {
                var
        val = obj.goalType;
                // The header for field 1 with varint wire type encodes as the single byte 0x08,
                // because (1 << 3) | 0 = 8. It is written before the switch, so an unknown value
                // throws after the header is already in the output.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Each member is mapped to an explicit wire number rather than cast to int. For
                // example, TierCatch is written as varint 16 and WinNConsecutiveOfGivenType as 19,
                // whatever the enum's own numeric values are.
                switch (val)
                {
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.None:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.CatchMonsterOfType:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.CatchRainbowMonster:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.EloquentCatch:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.MostConsecutiveCatches:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.CatchInNConsecutiveWins:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.Win:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinWithMonsterType:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinNConsecutive:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinWithSingleMonsterType:
                        global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PayFinancier:
                        global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.BuyAnything:
                        global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinWithComboWithMonsterBefore:
                        global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.TotalWonMoney:
                        global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinOutOfMaximumPossible:
                        global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinOverMoneyNProbability:
                        global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.TierCatch:
                        global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.Pay:
                        global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.ExotisCollect:
                        global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinNConsecutiveOfGivenType:
                        global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                        break;
                    // Any value that matches none of the twenty listed members, such as an int
                    // cast into the enum, makes the writer throw instead of emitting an unreadable
                    // number.
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            // The value goes out as field 2 with Fixed32 wire type, tag byte (2 << 3) | 5 = 21.
            // That is followed by exactly four bytes of IEEE single-precision float.
            if (obj.valueSpecified)
            {
                var
        val = obj.value;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
            }
            // Unknown fields captured by an earlier Read are re-emitted after the known fields. A
            // round trip through this serializer therefore keeps data from newer schemas.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// When obj is null, the object is created lazily on the first field. When obj is non-null,
        /// the incoming fields are merged into it and overwrite only the members present in the
        /// stream.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.GoalMsg Read(global::Assets.Code.Model.Proto.Content.GoalMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Fields may arrive in any order, and a repeated field number simply
            // overwrites the earlier value.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The new instance is registered with the reader through NoteObject as
                            // soon as it exists, before any of its fields are filled.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GoalMsg(), reader);
                            // On read, the wire integer is cast straight to the enum and not
                            // mapped back through the write table. It is accepted only if it
                            // equals the numeric value of one of the listed members.
                            var
        val = (global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto)reader.ReadInt32();
                            switch (val)
                            {
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.None:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.CatchMonsterOfType:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.CatchRainbowMonster:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.EloquentCatch:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.MostConsecutiveCatches:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.CatchInNConsecutiveWins:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.Win:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinWithMonsterType:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinNConsecutive:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinWithSingleMonsterType:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PayFinancier:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.BuyAnything:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinWithComboWithMonsterBefore:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.TotalWonMoney:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinOutOfMaximumPossible:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinOverMoneyNProbability:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.TierCatch:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.Pay:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.ExotisCollect:
                                case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.WinNConsecutiveOfGivenType:
                                    obj.goalType = val;
                                    obj.goalTypeSpecified = true;
                                    break;
                                // An unrecognized goal number throws instead of being stored. This
                                // differs from unknown field numbers, which are kept as extension
                                // data.
                                default:
                                    reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto), (int)val);
                                    break;
                            }

                            break;
                        }
                    case 2:
                        {
                            // A float is read from four bytes, and valueSpecified is set so the
                            // field survives the next Write even when its value is 0.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GoalMsg(), reader);
                            obj.value = reader.ReadSingle();
                            obj.valueSpecified = true;
                            break;
                        }
                    // Any field number other than 1 or 2 is copied, header and payload, into the
                    // object's extension data rather than skipped. The trailing append in Write
                    // depends on this.
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GoalMsg(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message with no fields still yields a fresh GoalMsg, so callers never
            // receive null.
            if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GoalMsg(), reader);
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
