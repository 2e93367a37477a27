/*
 * Turns game messages into protobuf binary and back. Each message type has a Write method, which
 * emits its known fields in field-number order and then any unknown fields it has kept, and a Read
 * method, which rebuilds an instance from a field stream. Nested messages are framed as
 * length-delimited sub-items, and each one is handled by the matching Read or Write overload in
 * this class. Any field number a Read method does not recognise is stored on the instance, and the
 * next Write puts it back out. So a message keeps fields it does not model when it is decoded and
 * encoded again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads fields until the current message or sub-item ends. If the caller passes an existing
    /// instance, the fields found in the stream are merged into it and absent fields keep their
    /// values. If the caller passes null, an instance is created on the first field, or at the end
    /// if there were no fields. The method never returns null.
    /// </summary>
    private static Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice Read(Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the data or at the end of the enclosing
        // sub-item, which stops the loop. Inside a sub-item, the limit set by StartSubItem is what
        // keeps this loop from reading into the parent's fields.
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                // The instance is created only when a field arrives, and NoteObject registers it
                // with the reader before any of its fields are filled. Every branch repeats this
                // check, because any field number can come first.
                if (obj == null) {
                    Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice result = new Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice();
                    global::ProtoBuf.ProtoReader.NoteObject(result, reader);
                    obj = result;
                }
                // Each occurrence of field 1 overwrites time. If the stream holds time twice, for
                // example 5 and then 9, the result is 9.
                int num2 = reader.ReadInt32();
                obj.time =  num2;
                continue;
            }
            if (num == 2) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice result2 = new Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice();
                    global::ProtoBuf.ProtoReader.NoteObject(result2, reader);
                    obj = result2;
                }
                // The current price is passed in, so a second field 2 in the same stream merges
                // into the SinglePrice built from the first one instead of replacing it.
                Assets.Code.Model.Proto.SinglePrice singlePrice = obj.price;
                // StartSubItem reads the length prefix and limits reading to that many bytes.
                // EndSubItem checks that the nested Read stopped exactly at that boundary.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.SinglePrice singlePrice2 = ProtoSerializer.Read(singlePrice, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Assets.Code.Model.Proto.SinglePrice singlePrice3 = singlePrice2;
                // The SinglePrice reader always returns an instance if it follows the same pattern
                // as the Read methods here, so this assignment is what attaches a newly created
                // price to the message.
                if (singlePrice3 != null) {
                    obj.price = singlePrice3;
                }
                continue;
            } else {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice result3 = new Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice();
                    global::ProtoBuf.ProtoReader.NoteObject(result3, reader);
                    obj = result3;
                }
                // AppendExtensionData copies the raw bytes of an unrecognised field onto the
                // instance, and the matching Write method emits them again at the end.
                reader.AppendExtensionData(obj);
            }
        }
        // An empty message, or a zero-length sub-item, has no fields to trigger creation, so a
        // default instance is made here and registered in the same way.
        if (obj == null) {
            Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice result4 = new Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice();
            global::ProtoBuf.ProtoReader.NoteObject(result4, reader);
            obj = result4;
        }
        return obj;
    }

    /// <summary>
    /// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
    /// before anything is written, because this method knows nothing about a subtype's extra
    /// fields.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.TimedBoosterReward obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.TimedBoosterReward)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.TimedBoosterReward), obj.GetType());
        }
        string id = obj.id;
        // A null id is skipped completely, with no header, so on reading back id keeps whatever
        // value a new instance starts with. An empty string, by contrast, is written as a header
        // followed by a zero length.
        if (id != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(id, writer);
        }
        // amount is written every time, even when it is 0. The header byte is 2<<3|0 = 16,
        // followed by the varint value, so an amount of 0 costs two bytes: 16 and 0.
        int amount =  obj.amount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        string targetLeague = obj.targetLeague;
        if (targetLeague != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(targetLeague, writer);
        }
        // Unknown fields kept from an earlier Read are written after the known ones. Field order
        // does not matter to protobuf readers, so this placement is safe to decode.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 maps to id, 2 to amount and 3 to targetLeague. Any other number is kept as extension
    /// data. The creation and merge rules are the same as in the price reader above.
    /// </summary>
    private static Assets.Code.Model.Proto.TimedBoosterReward Read(Assets.Code.Model.Proto.TimedBoosterReward obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimedBoosterReward result = new Assets.Code.Model.Proto.TimedBoosterReward();
                    global::ProtoBuf.ProtoReader.NoteObject(result, reader);
                    obj = result;
                }
                string text = reader.ReadString();
                // A string field is assigned only when a value was read. A later occurrence of the
                // same field number overwrites an earlier one.
                if (text != null) {
                    obj.id = text;
                }
                continue;
            }
            if (num == 2) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimedBoosterReward result2 = new Assets.Code.Model.Proto.TimedBoosterReward();
                    global::ProtoBuf.ProtoReader.NoteObject(result2, reader);
                    obj = result2;
                }
                int num2 = reader.ReadInt32();
                obj.amount =  num2;
                continue;
            } else {
                if (num == 3) {
                    if (obj == null) {
                        Assets.Code.Model.Proto.TimedBoosterReward result3 = new Assets.Code.Model.Proto.TimedBoosterReward();
                        global::ProtoBuf.ProtoReader.NoteObject(result3, reader);
                        obj = result3;
                    }
                    string text2 = reader.ReadString();
                    if (text2 != null) {
                        obj.targetLeague = text2;
                    }
                    continue;
                }
                if (obj == null) {
                    Assets.Code.Model.Proto.TimedBoosterReward result4 = new Assets.Code.Model.Proto.TimedBoosterReward();
                    global::ProtoBuf.ProtoReader.NoteObject(result4, reader);
                    obj = result4;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            Assets.Code.Model.Proto.TimedBoosterReward result5 = new Assets.Code.Model.Proto.TimedBoosterReward();
            global::ProtoBuf.ProtoReader.NoteObject(result5, reader);
            obj = result5;
        }
        return obj;
    }

    /// <summary>
    /// The three flags are always written, while the three countdown integers are written only when
    /// their Specified flag is set. This lets a reader tell a countdown that was never sent apart
    /// from one that was sent as 0.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.TimeLimitedLureInfo obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.TimeLimitedLureInfo)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.TimeLimitedLureInfo), obj.GetType());
        }
        string lureId = obj.lureId;
        if (lureId != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(lureId, writer);
        }
        // Booleans are encoded as varint 0 or 1 after header 2<<3|0 = 16. A false value therefore
        // still costs two bytes and is never left out.
        bool isVisible =  obj.isVisible;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isVisible, writer);
        bool isUsable =  obj.isUsable;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isUsable, writer);
        bool isReceivable =  obj.isReceivable;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(isReceivable, writer);
        // When visibilityChangeInSpecified is false, field 5 is left out whatever
        // visibilityChangeIn holds. When it is true, a value of 30 is written as header 5<<3|0 =
        // 40 followed by the byte 30. WriteInt32 encodes a negative value as a ten-byte varint.
        if (obj.visibilityChangeInSpecified) {
            int visibilityChangeIn =  obj.visibilityChangeIn;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(visibilityChangeIn, writer);
        }
        if (obj.usabilityChangeInSpecified) {
            int usabilityChangeIn =  obj.usabilityChangeIn;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(usabilityChangeIn, writer);
        }
        if (obj.receivabilityChangeInSpecified) {
            int receivabilityChangeIn =  obj.receivabilityChangeIn;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(receivabilityChangeIn, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 5, 6 and 7 set both their value and their Specified flag. A message without them
    /// leaves those flags and values as the instance already had them, whether the caller supplied
    /// it or a new one was created.
    /// </summary>
    private static Assets.Code.Model.Proto.TimeLimitedLureInfo Read(Assets.Code.Model.Proto.TimeLimitedLureInfo obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimeLimitedLureInfo result = new Assets.Code.Model.Proto.TimeLimitedLureInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result, reader);
                    obj = result;
                }
                string text = reader.ReadString();
                if (text != null) {
                    obj.lureId = text;
                }
                continue;
            }
            if (num == 2) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimeLimitedLureInfo result2 = new Assets.Code.Model.Proto.TimeLimitedLureInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result2, reader);
                    obj = result2;
                }
                bool flag = reader.ReadBoolean();
                obj.isVisible =  flag;
                continue;
            }
            if (num == 3) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimeLimitedLureInfo result3 = new Assets.Code.Model.Proto.TimeLimitedLureInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result3, reader);
                    obj = result3;
                }
                bool flag2 = reader.ReadBoolean();
                obj.isUsable =  flag2;
                continue;
            }
            if (num == 4) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimeLimitedLureInfo result4 = new Assets.Code.Model.Proto.TimeLimitedLureInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result4, reader);
                    obj = result4;
                }
                bool flag3 = reader.ReadBoolean();
                obj.isReceivable =  flag3;
                continue;
            }
            if (num == 5) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimeLimitedLureInfo result5 = new Assets.Code.Model.Proto.TimeLimitedLureInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result5, reader);
                    obj = result5;
                }
                int num2 = reader.ReadInt32();
                obj.visibilityChangeIn = num2;
                // Setting the flag here is what makes the next Write emit field 5 again. Without
                // it, a received countdown would be dropped on re-encoding.
                obj.visibilityChangeInSpecified =  true;
                continue;
            }
            if (num == 6) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimeLimitedLureInfo result6 = new Assets.Code.Model.Proto.TimeLimitedLureInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result6, reader);
                    obj = result6;
                }
                int num3 = reader.ReadInt32();
                obj.usabilityChangeIn = num3;
                // Same pairing for field 6. The value and its flag are always set together, so
                // usabilityChangeIn is only trusted when usabilityChangeInSpecified is true.
                obj.usabilityChangeInSpecified =  true;
                continue;
            }
            if (num == 7) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimeLimitedLureInfo result7 = new Assets.Code.Model.Proto.TimeLimitedLureInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result7, reader);
                    obj = result7;
                }
                int num4 = reader.ReadInt32();
                obj.receivabilityChangeIn = num4;
                // Same pairing for field 7, receivabilityChangeIn and its flag.
                obj.receivabilityChangeInSpecified =  true;
                continue;
            } else {
                if (obj == null) {
                    Assets.Code.Model.Proto.TimeLimitedLureInfo result8 = new Assets.Code.Model.Proto.TimeLimitedLureInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result8, reader);
                    obj = result8;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            Assets.Code.Model.Proto.TimeLimitedLureInfo result9 = new Assets.Code.Model.Proto.TimeLimitedLureInfo();
            global::ProtoBuf.ProtoReader.NoteObject(result9, reader);
            obj = result9;
        }
        return obj;
    }

    /// <summary>
    /// id and stepId are written whenever they are not null. miniStepId needs both its Specified
    /// flag and a non-null value.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Tutorial obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Tutorial)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Tutorial), obj.GetType());
        }
        string id = obj.id;
        if (id != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(id, writer);
        }
        string stepId = obj.stepId;
        if (stepId != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(stepId, writer);
        }
        // If miniStepIdSpecified is true but miniStepId is null, nothing is written for field 3. A
        // reader of that output then never sets the flag on its own instance.
        if (obj.miniStepIdSpecified) {
            string miniStepId = obj.miniStepId;
            if (miniStepId != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(miniStepId, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 1 and 2 fill id and stepId. Field 3 fills miniStepId and also marks it as specified,
    /// so the next Write will send it back.
    /// </summary>
    private static Assets.Code.Model.Proto.Tutorial Read(Assets.Code.Model.Proto.Tutorial obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    Assets.Code.Model.Proto.Tutorial result = new Assets.Code.Model.Proto.Tutorial();
                    global::ProtoBuf.ProtoReader.NoteObject(result, reader);
                    obj = result;
                }
                string text = reader.ReadString();
                if (text != null) {
                    obj.id = text;
                }
                continue;
            }
            if (num == 2) {
                if (obj == null) {
                    Assets.Code.Model.Proto.Tutorial result2 = new Assets.Code.Model.Proto.Tutorial();
                    global::ProtoBuf.ProtoReader.NoteObject(result2, reader);
                    obj = result2;
                }
                string text2 = reader.ReadString();
                if (text2 != null) {
                    obj.stepId = text2;
                }
                continue;
            }
            if (num == 3) {
                if (obj == null) {
                    Assets.Code.Model.Proto.Tutorial result3 = new Assets.Code.Model.Proto.Tutorial();
                    global::ProtoBuf.ProtoReader.NoteObject(result3, reader);
                    obj = result3;
                }
                string text3 = reader.ReadString();
                if (text3 != null) {
                    obj.miniStepId = text3;
                }
                // The flag is set even if the read yielded no string, so it records that field 3
                // was present on the wire rather than that a value was stored.
                obj.miniStepIdSpecified =  true;
                continue;
            } else {
                if (obj == null) {
                    Assets.Code.Model.Proto.Tutorial result4 = new Assets.Code.Model.Proto.Tutorial();
                    global::ProtoBuf.ProtoReader.NoteObject(result4, reader);
                    obj = result4;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            Assets.Code.Model.Proto.Tutorial result5 = new Assets.Code.Model.Proto.Tutorial();
            global::ProtoBuf.ProtoReader.NoteObject(result5, reader);
            obj = result5;
        }
        return obj;
    }

    /// <summary>
    /// This message has no known fields, so the output consists only of the unknown fields kept
    /// from an earlier Read. A new instance therefore encodes to zero bytes.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.TutorialChampionshipRankingRequest obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.TutorialChampionshipRankingRequest)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.TutorialChampionshipRankingRequest), obj.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field header that arrives goes straight to extension data, so all of the input is kept
    /// and written back unchanged by the Write above.
    /// </summary>
    private static Assets.Code.Model.Proto.TutorialChampionshipRankingRequest Read(Assets.Code.Model.Proto.TutorialChampionshipRankingRequest obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                Assets.Code.Model.Proto.TutorialChampionshipRankingRequest result = new Assets.Code.Model.Proto.TutorialChampionshipRankingRequest();
                global::ProtoBuf.ProtoReader.NoteObject(result, reader);
                obj = result;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) {
            Assets.Code.Model.Proto.TutorialChampionshipRankingRequest result2 = new Assets.Code.Model.Proto.TutorialChampionshipRankingRequest();
            global::ProtoBuf.ProtoReader.NoteObject(result2, reader);
            obj = result2;
        }
        return obj;
    }

    /// <summary>
    /// The opponent profile is written as a nested message under field 1. Every entry of
    /// fishToChoose is written as its own field 2 sub-item, in list order.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.TutorialDuelChooseFishMessage obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.TutorialDuelChooseFishMessage)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.TutorialDuelChooseFishMessage), obj.GetType());
        }
        Assets.Code.Model.Proto.TutorialDuelOpponentInfo tutorialDuelOpponentInfo = obj.opponentProfile;
        // A null opponent is left out. A non-null one is framed by StartSubItem and EndSubItem,
        // which supply the length prefix that WireType.String requires.
        if (tutorialDuelOpponentInfo != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tutorialDuelOpponentInfo, writer);
            ProtoSerializer.Write(tutorialDuelOpponentInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        List<Assets.Code.Model.Proto.DuelSelectFishInfo> list = obj.fishToChoose;
        if (list != null) {
            List<Assets.Code.Model.Proto.DuelSelectFishInfo> list2 = list;
            // Repeated messages are not packed: each element gets its own header followed by a
            // length-prefixed body. A list of three fish therefore produces three field 2 entries,
            // and an empty list produces none.
            foreach (Assets.Code.Model.Proto.DuelSelectFishInfo duelSelectFishInfo in list2) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(duelSelectFishInfo, writer);
                ProtoSerializer.Write(duelSelectFishInfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 is merged into the existing opponent profile. A run of field 2 entries is read as
    /// list elements. Unknown numbers are kept as extension data, and the usual rules for creation
    /// and empty messages apply.
    /// </summary>
    private static Assets.Code.Model.Proto.TutorialDuelChooseFishMessage Read(Assets.Code.Model.Proto.TutorialDuelChooseFishMessage obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelChooseFishMessage result = new Assets.Code.Model.Proto.TutorialDuelChooseFishMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(result, reader);
                    obj = result;
                }
                // Passing the current opponentProfile means that repeated field 1 entries are
                // merged, as with the price above, rather than the last one replacing the others.
                Assets.Code.Model.Proto.TutorialDuelOpponentInfo tutorialDuelOpponentInfo = obj.opponentProfile;
                SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.TutorialDuelOpponentInfo tutorialDuelOpponentInfo2 = ProtoSerializer.Read(tutorialDuelOpponentInfo, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                Assets.Code.Model.Proto.TutorialDuelOpponentInfo tutorialDuelOpponentInfo3 = tutorialDuelOpponentInfo2;
                if (tutorialDuelOpponentInfo3 != null) {
                    obj.opponentProfile = tutorialDuelOpponentInfo3;
                }
                continue;
            }
            if (num == 2) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelChooseFishMessage result2 = new Assets.Code.Model.Proto.TutorialDuelChooseFishMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(result2, reader);
                    obj = result2;
                }
                // Decoded elements are appended to the fishToChoose list. The loop below runs once
                // for each element.
                List<Assets.Code.Model.Proto.DuelSelectFishInfo> list = obj.fishToChoose;
                if (list == null) {
                    list = new List<Assets.Code.Model.Proto.DuelSelectFishInfo>();
                    obj.fishToChoose = list;
                }
                // The field number is remembered so that TryReadFieldHeader can recognise the next
                // element of the same repeated field without going back through the outer loop.
                int fieldNumber = reader.FieldNumber;
                do {
                    List<Assets.Code.Model.Proto.DuelSelectFishInfo> list2 = list;
                    SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read with a null target, so it is always a new
                    // DuelSelectFishInfo and never merged into one that already exists.
                    Assets.Code.Model.Proto.DuelSelectFishInfo item = ProtoSerializer.Read((Assets.Code.Model.Proto.DuelSelectFishInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, reader);
                    list2.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            } else {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelChooseFishMessage result3 = new Assets.Code.Model.Proto.TutorialDuelChooseFishMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(result3, reader);
                    obj = result3;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            Assets.Code.Model.Proto.TutorialDuelChooseFishMessage result4 = new Assets.Code.Model.Proto.TutorialDuelChooseFishMessage();
            global::ProtoBuf.ProtoReader.NoteObject(result4, reader);
            obj = result4;
        }
        return obj;
    }

    /// <summary>
    /// The nested PlayerGeneralInfo goes under field 1, followed by the two asset name strings as
    /// fields 2 and 3. Null members are left out, and kept unknown fields come last.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.TutorialDuelOpponentInfo obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.TutorialDuelOpponentInfo)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.TutorialDuelOpponentInfo), obj.GetType());
        }
        // This message has its own opponentProfile, but its type is PlayerGeneralInfo, written by
        // that type's own Write overload inside a length-prefixed sub-item.
        Assets.Code.Model.Proto.PlayerGeneralInfo playerGeneralInfo = obj.opponentProfile;
        if (playerGeneralInfo != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(playerGeneralInfo, writer);
            ProtoSerializer.Write(playerGeneralInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string avatarAssetName = obj.avatarAssetName;
        if (avatarAssetName != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(avatarAssetName, writer);
        }
        string avatarBundleName = obj.avatarBundleName;
        if (avatarBundleName != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(avatarBundleName, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// This is the same merge pattern: field 1 merges into the current PlayerGeneralInfo, fields 2
    /// and 3 overwrite the asset names, and other numbers are kept as extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.TutorialDuelOpponentInfo Read(Assets.Code.Model.Proto.TutorialDuelOpponentInfo obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelOpponentInfo result = new Assets.Code.Model.Proto.TutorialDuelOpponentInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result, reader);
                    obj = result;
                }
                // The current profile is passed to its reader, and the result is assigned back
                // only when it is not null.
                Assets.Code.Model.Proto.PlayerGeneralInfo playerGeneralInfo = obj.opponentProfile;
                SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.PlayerGeneralInfo playerGeneralInfo2 = ProtoSerializer.Read(playerGeneralInfo, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                Assets.Code.Model.Proto.PlayerGeneralInfo playerGeneralInfo3 = playerGeneralInfo2;
                if (playerGeneralInfo3 != null) {
                    obj.opponentProfile = playerGeneralInfo3;
                }
                continue;
            }
            if (num == 2) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelOpponentInfo result2 = new Assets.Code.Model.Proto.TutorialDuelOpponentInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result2, reader);
                    obj = result2;
                }
                string text = reader.ReadString();
                if (text != null) {
                    obj.avatarAssetName = text;
                }
                continue;
            }
            if (num == 3) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelOpponentInfo result3 = new Assets.Code.Model.Proto.TutorialDuelOpponentInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result3, reader);
                    obj = result3;
                }
                string text2 = reader.ReadString();
                if (text2 != null) {
                    obj.avatarBundleName = text2;
                }
                continue;
            } else {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelOpponentInfo result4 = new Assets.Code.Model.Proto.TutorialDuelOpponentInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(result4, reader);
                    obj = result4;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            Assets.Code.Model.Proto.TutorialDuelOpponentInfo result5 = new Assets.Code.Model.Proto.TutorialDuelOpponentInfo();
            global::ProtoBuf.ProtoReader.NoteObject(result5, reader);
            obj = result5;
        }
        return obj;
    }

    /// <summary>
    /// Two nested messages, the opponent under field 1 and inDuelInfo under field 3, surround the
    /// fisheryId string under field 2. Each nested message is written only when it is not null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.TutorialDuelStartMessage obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.TutorialDuelStartMessage)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.TutorialDuelStartMessage), obj.GetType());
        }
        Assets.Code.Model.Proto.TutorialDuelOpponentInfo tutorialDuelOpponentInfo = obj.opponentProfile;
        if (tutorialDuelOpponentInfo != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tutorialDuelOpponentInfo, writer);
            ProtoSerializer.Write(tutorialDuelOpponentInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string fisheryId = obj.fisheryId;
        if (fisheryId != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(fisheryId, writer);
        }
        Assets.Code.Model.Proto.InDuelInfo inDuelInfo = obj.inDuelInfo;
        if (inDuelInfo != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(inDuelInfo, writer);
            ProtoSerializer.Write(inDuelInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 1 and 3 are nested messages merged into the existing members, and field 2 overwrites
    /// fisheryId. The instance is created lazily, and a stream with no fields still returns an
    /// empty instance.
    /// </summary>
    private static Assets.Code.Model.Proto.TutorialDuelStartMessage Read(Assets.Code.Model.Proto.TutorialDuelStartMessage obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelStartMessage result = new Assets.Code.Model.Proto.TutorialDuelStartMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(result, reader);
                    obj = result;
                }
                Assets.Code.Model.Proto.TutorialDuelOpponentInfo tutorialDuelOpponentInfo = obj.opponentProfile;
                SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.TutorialDuelOpponentInfo tutorialDuelOpponentInfo2 = ProtoSerializer.Read(tutorialDuelOpponentInfo, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                Assets.Code.Model.Proto.TutorialDuelOpponentInfo tutorialDuelOpponentInfo3 = tutorialDuelOpponentInfo2;
                if (tutorialDuelOpponentInfo3 != null) {
                    obj.opponentProfile = tutorialDuelOpponentInfo3;
                }
                continue;
            }
            if (num == 2) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelStartMessage result2 = new Assets.Code.Model.Proto.TutorialDuelStartMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(result2, reader);
                    obj = result2;
                }
                string text = reader.ReadString();
                if (text != null) {
                    obj.fisheryId = text;
                }
                continue;
            }
            if (num == 3) {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelStartMessage result3 = new Assets.Code.Model.Proto.TutorialDuelStartMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(result3, reader);
                    obj = result3;
                }
                // The existing inDuelInfo is used as the merge target. The sub-item token must be
                // closed by EndSubItem before the next header is read, or the outer loop would
                // still be limited to this nested message's bytes.
                Assets.Code.Model.Proto.InDuelInfo inDuelInfo = obj.inDuelInfo;
                SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.InDuelInfo inDuelInfo2 = ProtoSerializer.Read(inDuelInfo, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, reader);
                Assets.Code.Model.Proto.InDuelInfo inDuelInfo3 = inDuelInfo2;
                if (inDuelInfo3 != null) {
                    obj.inDuelInfo = inDuelInfo3;
                }
                continue;
            } else {
                if (obj == null) {
                    Assets.Code.Model.Proto.TutorialDuelStartMessage result4 = new Assets.Code.Model.Proto.TutorialDuelStartMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(result4, reader);
                    obj = result4;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            Assets.Code.Model.Proto.TutorialDuelStartMessage result5 = new Assets.Code.Model.Proto.TutorialDuelStartMessage();
            global::ProtoBuf.ProtoReader.NoteObject(result5, reader);
            obj = result5;
        }
        return obj;
    }

    /// <summary>
    /// The reply carries one boolean under field 1, followed by any kept unknown fields.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.UnequipBuffReply obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.UnequipBuffReply)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.UnequipBuffReply), obj.GetType());
        }
        // result is always written, so a false reply still encodes as the two bytes 8 and 0
        // (header 1<<3|0 = 8), never as an empty message.
        bool result =  obj.result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(result, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets result, and anything else is kept as extension data. If the data is empty,
    /// result keeps the value a new instance starts with.
    /// </summary>
    private static Assets.Code.Model.Proto.UnequipBuffReply Read(Assets.Code.Model.Proto.UnequipBuffReply obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (obj == null) {
                    Assets.Code.Model.Proto.UnequipBuffReply result = new Assets.Code.Model.Proto.UnequipBuffReply();
                    global::ProtoBuf.ProtoReader.NoteObject(result, reader);
                    obj = result;
                }
                bool flag = reader.ReadBoolean();
                obj.result =  flag;
                continue;
            } else {
                if (obj == null) {
                    Assets.Code.Model.Proto.UnequipBuffReply result2 = new Assets.Code.Model.Proto.UnequipBuffReply();
                    global::ProtoBuf.ProtoReader.NoteObject(result2, reader);
                    obj = result2;
                }
                reader.AppendExtensionData(obj);
            }
        }
        // A reply with no fields at all still produces an instance here, so callers never receive
        // null from this method.
        if (obj == null) {
            Assets.Code.Model.Proto.UnequipBuffReply result3 = new Assets.Code.Model.Proto.UnequipBuffReply();
            global::ProtoBuf.ProtoReader.NoteObject(result3, reader);
            obj = result3;
        }
        return obj;
    }
}
