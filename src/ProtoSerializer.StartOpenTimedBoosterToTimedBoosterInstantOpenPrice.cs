/*
 * Converts the game's message objects to and from the protobuf wire format by hand, with one
 * static Read and one Write overload per type, all inside a partial TypeModel. Each Write checks
 * the runtime type and emits fields in ascending field-number order. Child messages are wrapped
 * between StartSubItem and EndSubItem so the writer can length-prefix them, and each Write ends by
 * re-emitting any unknown fields kept from an earlier read. Each Read loops on field headers until
 * the current message or sub-item ends, creates its object only when needed, merges into an object
 * passed in, and keeps unrecognised fields as extension data. Enum values are mapped by explicit
 * switches in both directions, and any value outside the known range throws.
 */
using System;
using System.Collections.Generic;
    public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Reads a StartOpenTimedBoosterRequest from the current message or sub-item. If instance
        /// is non-null, the fields read are merged into it; otherwise a new object is built.
        /// </summary>
        private static Assets.Code.Model.Proto.StartOpenTimedBoosterRequest Read(Assets.Code.Model.Proto.StartOpenTimedBoosterRequest instance, ProtoBuf.ProtoReader reader) {
            int num;
            // ReadFieldHeader returns 0 at the end of the enclosing message or sub-item, so the
            // loop reads exactly this message's fields and leaves the parent's fields for the
            // caller.
            while ((num = reader.ReadFieldHeader()) > 0) {

                // Every field branch creates the object on first use and registers it with
                // NoteObject before assigning anything, so the reader's reference tracking sees it
                // even when a field read throws afterwards.
                if ((num == 1)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.StartOpenTimedBoosterRequest();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // A repeated field 1 overwrites the earlier value, so the last index on the
                    // wire wins.
                    instance.index = reader.ReadInt32();
                    continue;
                }
                if ((instance == null)) {
                    instance = new Assets.Code.Model.Proto.StartOpenTimedBoosterRequest();
                    ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                // Any field number other than 1 is copied into the instance's extension data
                // instead of being dropped, so a later Write can send it back unchanged.
                reader.AppendExtensionData(instance);
            }
            // An empty message with no fields still produces a fresh default object, so this
            // method never returns null.
            if ((instance == null)) {
                instance = new Assets.Code.Model.Proto.StartOpenTimedBoosterRequest();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a Store value wrapped as field 1 of its own message. For example, GooglePlay (2)
        /// becomes header byte 8 (field 1, varint) followed by 2.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.Store value, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // The cast to int keeps each wire number equal to the enum's numeric value. Any number
            // outside 0 to 4 hits the default branch and throws instead of writing an unknown
            // store.
            switch (((int)(value))) {
                case 0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case 2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case 3:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case 4:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        
        /// <summary>
        /// The value argument is not used. The result comes only from the varint read here, mapped
        /// through the switch below.
        /// </summary>
        private static Assets.Code.Model.Proto.Store Read(Assets.Code.Model.Proto.Store value, ProtoBuf.ProtoReader reader) {
            // Starts as the enum default so that every path assigns result before return; the
            // default branch throws and never returns it.
            Assets.Code.Model.Proto.Store result = default(Assets.Code.Model.Proto.Store);
            int num = reader.ReadInt32();
            switch (num) {
                case 0:
                    result = Assets.Code.Model.Proto.Store.App;
                    break;
                case 1:
                    result = Assets.Code.Model.Proto.Store.AppleAppStore;
                    break;
                case 2:
                    result = Assets.Code.Model.Proto.Store.GooglePlay;
                    break;
                case 3:
                    result = Assets.Code.Model.Proto.Store.MSApps;
                    break;
                case 4:
                    result = Assets.Code.Model.Proto.Store.Test;
                    break;
                default:
                    // A wire number the switch does not list, such as 5 or -1, raises an enum
                    // exception instead of being cast straight to Store.
                    reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Store), num);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Writes a StoryQuestInfo: the completed count as field 1, then the current quest as
        /// nested field 2.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.StoryQuestInfo instance, ProtoBuf.ProtoWriter writer) {
            // The instance must be exactly StoryQuestInfo. Any subclass throws, because only the
            // base type's fields would be written.
            if (((instance.GetType() != typeof(Assets.Code.Model.Proto.StoryQuestInfo)) 
                        && (instance.GetType() != typeof(Assets.Code.Model.Proto.StoryQuestInfo)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.StoryQuestInfo), instance.GetType());
            }
            // Field 1 is written even when the count is 0, so the receiver always gets an explicit
            // value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(instance.completedQuestsAmount, writer);
            // A null current quest is left out entirely, and the reader then keeps whatever
            // currentQuest the target already had.
            if ((instance.currentQuest != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the writer can
                // length-prefix it. The token ties the two calls together, and they must be paired
                // in this order.
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(instance.currentQuest, writer);
                ProtoSerializer.Write(instance.currentQuest, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            // Re-emits fields kept in extension data during a previous Read, so data this
            // serializer does not understand survives a round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads a StoryQuestInfo, merging into instance when one is given and creating a new
        /// object otherwise.
        /// </summary>
        private static Assets.Code.Model.Proto.StoryQuestInfo Read(Assets.Code.Model.Proto.StoryQuestInfo instance, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {

                if ((num == 1)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.StoryQuestInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.completedQuestsAmount = reader.ReadInt32();
                    continue;
                }
                if ((num == 2)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.StoryQuestInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The existing currentQuest is passed down so that a nested message arriving
                    // again merges into the same object instead of replacing it.
                    Assets.Code.Model.Proto.CurrentStoryQuestInfo subItem_lv1 = instance.currentQuest;
                    // StartSubItem limits the nested Read to the length-prefixed bytes of field 2.
                    // EndSubItem then checks that those bytes were used exactly and returns to the
                    // parent message.
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.CurrentStoryQuestInfo tmp_lv1 = ProtoSerializer.Read(subItem_lv1, reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    // The nested Read only ever returns an object, so this assignment keeps the
                    // current quest set after field 2 has been seen.
                    if ((tmp_lv1 != null)) {
                        instance.currentQuest = tmp_lv1;
                    }
                    continue;
                }
                if ((instance == null)) {
                    instance = new Assets.Code.Model.Proto.StoryQuestInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            if ((instance == null)) {
                instance = new Assets.Code.Model.Proto.StoryQuestInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a SuccessFinishFishingInfo. Fields 2, 3 and 7 are always written, while fields 1,
        /// 8, 9, 11 and the badge list are written only when non-null and field 10 only when
        /// flagged as specified. Field numbers 4 and 6 are never written here.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.SuccessFinishFishingInfo instance, ProtoBuf.ProtoWriter writer) {
            // The instance must be exactly SuccessFinishFishingInfo; any subclass throws.
            if (((instance.GetType() != typeof(Assets.Code.Model.Proto.SuccessFinishFishingInfo)) 
                        && (instance.GetType() != typeof(Assets.Code.Model.Proto.SuccessFinishFishingInfo)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.SuccessFinishFishingInfo), instance.GetType());
            }
            // A null fish size id is skipped. An empty string is still written, as a zero-length
            // field 1.
            if ((instance.fishSizeId != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(instance.fishSizeId, writer);
            }
            // basePoints and scReward go out even when zero, so a zero reward is sent explicitly
            // rather than left to the reader's default.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(instance.basePoints, writer);
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(instance.scReward, writer);
            // Badges use the unpacked layout: each element gets its own field-5 varint header. For
            // example, [PTS, CMB] becomes header 40 with value 1, then header 40 with value 4. An
            // empty or null list writes nothing.
            if ((instance.badges != null)) {
                System.Collections.Generic.List<Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge>.Enumerator en = instance.badges.GetEnumerator();
                while (en.MoveNext()) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                    Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge tmpwritebadges_lv0 = en.Current;
                    // Each badge is checked against 0 to 4, the same mapping the reader uses. An
                    // undefined value throws partway through the message.
                    switch (((int)(tmpwritebadges_lv0))) {
                        case 0:
                            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                            break;
                        case 1:
                            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                            break;
                        case 2:
                            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                            break;
                        case 3:
                            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                            break;
                        case 4:
                            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                            break;
                        default:
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmpwritebadges_lv0);
                            break;
                    }
                }
            }
            // bonusComboPoints is always written as field 7, even when zero.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(instance.bonusComboPoints, writer);
            // The boss reward, cap info and details are each written only when present, each as
            // its own length-prefixed sub-message.
            if ((instance.bossReward != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(instance.bossReward, writer);
                ProtoSerializer.Write(instance.bossReward, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            if ((instance.capInfo != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(instance.capInfo, writer);
                ProtoSerializer.Write(instance.capInfo, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            // Field 10 depends on placeInRankingSpecified and not on the value. A rank of 0 with
            // the flag set is still sent, and any rank is dropped when the flag is false.
            if (instance.placeInRankingSpecified) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(instance.placeInRanking, writer);
            }
            if ((instance.details != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(instance.details, writer);
                ProtoSerializer.Write(instance.details, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            // Unknown fields kept from an earlier read are appended after all known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads a SuccessFinishFishingInfo field by field. Each known number is assigned to its
        /// member, nested messages merge into the existing members, and every other number goes to
        /// extension data.
        /// </summary>
        private static Assets.Code.Model.Proto.SuccessFinishFishingInfo Read(Assets.Code.Model.Proto.SuccessFinishFishingInfo instance, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {

                if ((num == 1)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Assigns only a non-null string, so a read that yields null leaves the
                    // earlier fishSizeId in place.
                    string tmp_lv0 = reader.ReadString();
                    if ((tmp_lv0 != null)) {
                        instance.fishSizeId = tmp_lv0;
                    }
                    continue;
                }
                if ((num == 2)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.basePoints = reader.ReadInt32();
                    continue;
                }
                if ((num == 3)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.scReward = reader.ReadInt32();
                    continue;
                }
                // Badges are accepted in both layouts: one varint per field-5 header, or a single
                // length-prefixed packed block. The wire type of the header just read decides
                // which layout is used.
                if ((num == 5)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Elements are appended to the instance's existing list, so merging into an
                    // object that already has badges adds to them instead of replacing them.
                    System.Collections.Generic.List<Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge> oversz_subItem_lv1 = instance.badges;
                    if ((oversz_subItem_lv1 == null)) {
                        oversz_subItem_lv1 = new System.Collections.Generic.List<Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge>();
                        instance.badges = oversz_subItem_lv1;
                    }
                    // A wire type other than String means unpacked entries. The first value
                    // follows the header already read here.
                    if ((reader.WireType != ProtoBuf.WireType.String)) {
                        // The field number is remembered so that the loop below can keep taking
                        // consecutive field-5 entries without going back to the outer loop for
                        // each one.
                        int expected_lv1 = reader.FieldNumber;
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // field number. For example, three field-5 headers in a row add three
                        // badges in one pass, and the next different field is left for the outer
                        // loop.
                        do {
                            System.Collections.Generic.List<Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge> tmpFinal0 = oversz_subItem_lv1;
                            Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge subValue_lv3 = default(Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge);
                            // Each badge number is mapped through the same 0 to 4 table as the
                            // writer. Any other number throws and the message is not read further.
                            int num1 = reader.ReadInt32();
                            switch (num1) {
                                case 0:
                                    subValue_lv3 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.SCR;
                                    break;
                                case 1:
                                    subValue_lv3 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.PTS;
                                    break;
                                case 2:
                                    subValue_lv3 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.LPT;
                                    break;
                                case 3:
                                    subValue_lv3 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.RNK;
                                    break;
                                case 4:
                                    subValue_lv3 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.CMB;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge), num1);
                                    break;
                            }

                            tmpFinal0.Add(subValue_lv3);
                        }
                        while (reader.TryReadFieldHeader(expected_lv1));
                    }
                    else {
                        // Packed form: the length-prefixed block holds bare varints with no
                        // headers. For example, the bytes 1 and 4 inside the block give PTS and
                        // then CMB.
                        ProtoBuf.SubItemToken oversz_subToken_lv1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue returns false once the block's bytes are used up, so the
                        // loop reads exactly as many badges as the block holds.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            System.Collections.Generic.List<Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge> tmpFinal1 = oversz_subItem_lv1;
                            Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge subValue_lv5 = default(Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge);
                            int num2 = reader.ReadInt32();
                            switch (num2) {
                                case 0:
                                    subValue_lv5 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.SCR;
                                    break;
                                case 1:
                                    subValue_lv5 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.PTS;
                                    break;
                                case 2:
                                    subValue_lv5 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.LPT;
                                    break;
                                case 3:
                                    subValue_lv5 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.RNK;
                                    break;
                                case 4:
                                    subValue_lv5 = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.CMB;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge), num2);
                                    break;
                            }

                            tmpFinal1.Add(subValue_lv5);
                        }
                        // Closes the packed block and checks that its length was matched exactly
                        // before control returns to the outer field loop.
                        ProtoBuf.ProtoReader.EndSubItem(oversz_subToken_lv1, reader);
                    }
                    continue;
                }
                // bonusComboPoints is a plain varint; if field 7 appears more than once, the last
                // value wins.
                if ((num == 7)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    instance.bonusComboPoints = reader.ReadInt32();
                    continue;
                }
                if ((num == 8)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The boss reward, cap info and details branches all pass the current member
                    // into the nested Read, so repeated sub-messages merge, and a non-null result
                    // replaces the member.
                    Assets.Code.Model.Proto.ClaimableReward subItem_lv1 = instance.bossReward;
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.ClaimableReward tmp_lv1 = ProtoSerializer.Read(subItem_lv1, reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    if ((tmp_lv1 != null)) {
                        instance.bossReward = tmp_lv1;
                    }
                    continue;
                }
                if ((num == 9)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    Assets.Code.Model.Proto.FishingCap subItem_lv1 = instance.capInfo;
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.FishingCap tmp_lv1 = ProtoSerializer.Read(subItem_lv1, reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    if ((tmp_lv1 != null)) {
                        instance.capInfo = tmp_lv1;
                    }
                    continue;
                }
                if ((num == 10)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The rank is stored and its specified flag is set together, so a message
                    // carrying field 10 keeps the value when written again. When field 10 is
                    // absent, the flag is left as it was.
                    instance.placeInRanking = reader.ReadInt32();
                    instance.placeInRankingSpecified = true;
                    continue;
                }
                if ((num == 11)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    Assets.Code.Model.Proto.FishingDetails subItem_lv1 = instance.details;
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.FishingDetails tmp_lv1 = ProtoSerializer.Read(subItem_lv1, reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    if ((tmp_lv1 != null)) {
                        instance.details = tmp_lv1;
                    }
                    continue;
                }
                // Field numbers with no branch above, such as 4, 6 or anything above 11, reach
                // this point and are kept as extension data.
                if ((instance == null)) {
                    instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            // A message with no fields at all still gives a default object, never null.
            if ((instance == null)) {
                instance = new Assets.Code.Model.Proto.SuccessFinishFishingInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes one Badge as field 1 of a standalone message, using the same 0 to 4 numbering as
        /// the inline badge list.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge value, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (((int)(value))) {
                case 0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case 1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case 2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case 3:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case 4:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        
        /// <summary>
        /// Reads one Badge varint; the value argument plays no part in the result. Numbers 0 to 4
        /// map to SCR, PTS, LPT, RNK and CMB in that order, and any other number throws.
        /// </summary>
        private static Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge Read(Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge value, ProtoBuf.ProtoReader reader) {
            Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge result = default(Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge);
            int num = reader.ReadInt32();
            switch (num) {
                case 0:
                    result = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.SCR;
                    break;
                case 1:
                    result = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.PTS;
                    break;
                case 2:
                    result = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.LPT;
                    break;
                case 3:
                    result = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.RNK;
                    break;
                case 4:
                    result = Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge.CMB;
                    break;
                default:
                    reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge), num);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Writes a TimedBooster as two optional strings: the booster id as field 1 and the target
        /// league as field 2.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.TimedBooster instance, ProtoBuf.ProtoWriter writer) {
            if (((instance.GetType() != typeof(Assets.Code.Model.Proto.TimedBooster)) 
                        && (instance.GetType() != typeof(Assets.Code.Model.Proto.TimedBooster)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.TimedBooster), instance.GetType());
            }
            // Each string is written only when non-null, so a booster whose fields are both null
            // writes only its extension data.
            if ((instance.boosterId != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(instance.boosterId, writer);
            }
            if ((instance.targetLeague != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(instance.targetLeague, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads a TimedBooster. Strings from fields 1 and 2 replace the current values only when
        /// the read gives a non-null string; all other fields go to extension data.
        /// </summary>
        private static Assets.Code.Model.Proto.TimedBooster Read(Assets.Code.Model.Proto.TimedBooster instance, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {

                if ((num == 1)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.TimedBooster();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    string tmp_lv0 = reader.ReadString();
                    if ((tmp_lv0 != null)) {
                        instance.boosterId = tmp_lv0;
                    }
                    continue;
                }
                if ((num == 2)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.TimedBooster();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    string tmp_lv0 = reader.ReadString();
                    if ((tmp_lv0 != null)) {
                        instance.targetLeague = tmp_lv0;
                    }
                    continue;
                }
                if ((instance == null)) {
                    instance = new Assets.Code.Model.Proto.TimedBooster();
                    ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            if ((instance == null)) {
                instance = new Assets.Code.Model.Proto.TimedBooster();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a TimedBoosterInfo: the booster list as repeated field 1, then the optional
        /// opening-booster details as field 2.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.TimedBoosterInfo instance, ProtoBuf.ProtoWriter writer) {
            if (((instance.GetType() != typeof(Assets.Code.Model.Proto.TimedBoosterInfo)) 
                        && (instance.GetType() != typeof(Assets.Code.Model.Proto.TimedBoosterInfo)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.TimedBoosterInfo), instance.GetType());
            }
            // Each list element becomes its own length-prefixed field-1 entry, one token per
            // element. A list of two boosters therefore writes two headers, each followed by its
            // own sub-message.
            if ((instance.timedBoosters != null)) {
                System.Collections.Generic.List<Assets.Code.Model.Proto.TimedBooster>.Enumerator en = instance.timedBoosters.GetEnumerator();
                while (en.MoveNext()) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken writeToken_lv1 = ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
                    ProtoSerializer.Write(en.Current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(writeToken_lv1, writer);
                }
            }
            if ((instance.openingBoosterInfo != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(instance.openingBoosterInfo, writer);
                ProtoSerializer.Write(instance.openingBoosterInfo, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads a TimedBoosterInfo, adding boosters to the existing list and merging the
        /// opening-booster details into the current member.
        /// </summary>
        private static Assets.Code.Model.Proto.TimedBoosterInfo Read(Assets.Code.Model.Proto.TimedBoosterInfo instance, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {

                if ((num == 1)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.TimedBoosterInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    System.Collections.Generic.List<Assets.Code.Model.Proto.TimedBooster> oversz_subItem_lv1 = instance.timedBoosters;
                    if ((oversz_subItem_lv1 == null)) {
                        oversz_subItem_lv1 = new System.Collections.Generic.List<Assets.Code.Model.Proto.TimedBooster>();
                        instance.timedBoosters = oversz_subItem_lv1;
                    }
                    // Consecutive field-1 entries are read in one run. The run stops at the first
                    // header with a different number, which the outer loop then handles.
                    int expected_lv1 = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.TimedBooster> tmpFinal0 = oversz_subItem_lv1;
                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is read with a typed null, so every list element is a new
                        // TimedBooster and never merges with an earlier element.
                        Assets.Code.Model.Proto.TimedBooster tmp_lv3 = ProtoSerializer.Read((Assets.Code.Model.Proto.TimedBooster)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        // The element Read never returns null, because an empty sub-message still
                        // yields a default booster, so each field-1 entry adds exactly one item.
                        tmpFinal0.Add(tmp_lv3);
                    }
                    while (reader.TryReadFieldHeader(expected_lv1));
                    continue;
                }
                if ((num == 2)) {
                    if ((instance == null)) {
                        instance = new Assets.Code.Model.Proto.TimedBoosterInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Merges into the current openingBoosterInfo and replaces it only when the
                    // nested Read returns an object.
                    Assets.Code.Model.Proto.OpeningTimedBoosterInfo subItem_lv1 = instance.openingBoosterInfo;
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.OpeningTimedBoosterInfo tmp_lv1 = ProtoSerializer.Read(subItem_lv1, reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    if ((tmp_lv1 != null)) {
                        instance.openingBoosterInfo = tmp_lv1;
                    }
                    continue;
                }
                // Field numbers other than 1 and 2 are kept as extension data so they can be
                // written back later.
                if ((instance == null)) {
                    instance = new Assets.Code.Model.Proto.TimedBoosterInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                reader.AppendExtensionData(instance);
            }
            if ((instance == null)) {
                instance = new Assets.Code.Model.Proto.TimedBoosterInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a TimedBoosterInstantOpenPrice: the time as field 1 and the price as nested field
        /// 2.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice instance, ProtoBuf.ProtoWriter writer) {
            // The instance must be exactly TimedBoosterInstantOpenPrice; any subclass throws.
            if (((instance.GetType() != typeof(Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice)) 
                        && (instance.GetType() != typeof(Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice), instance.GetType());
            }
            // time is always written, even when it is 0, so the receiver gets an explicit value
            // for it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(instance.time, writer);
            // The price is written as a length-prefixed sub-message and is left out when null.
            if ((instance.price != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(instance.price, writer);
                ProtoSerializer.Write(instance.price, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            // Appends any unknown fields from an earlier read after both known fields, keeping
            // them on a round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
