/*
 * Turns the duel, clan-edit and season-result message objects into protobuf-net wire records and
 * back. There is one static Write and one Read per message type, and a nested message is handled
 * by calling the matching overload between StartSubItem and EndSubItem so that each child gets a
 * length prefix. Every Write first rejects an instance whose runtime type is not exactly the
 * declared class, then emits its fields in field-number order, and finally replays any unknown
 * fields kept on the object. Every Read loops over field headers until the reader reports zero,
 * creates its target lazily on the first field, and stores unrecognised fields as extension data
 * so that a later Write reproduces them. Enum values are mapped member by member, and any value
 * outside the declared members throws instead of passing through.
 */
#pragma warning disable CS1591, CS0612, NotAccessedField.Local
    public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes all eight DuelsInfo fields unconditionally as varints, so zero and false values
        /// still take space on the wire; for example noOfWins = 3 becomes the key 0x08 (field 1,
        /// wire type 0) followed by the byte 0x03.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.DuelsInfo obj, ProtoBuf.ProtoWriter dest)
        {
            // The check compares Type references, so an instance of a subclass fails even though
            // it is a DuelsInfo; any extra members such a subclass has would have no field numbers
            // here.
            var actual = obj.GetType();
            if(((object)actual) != ((object)typeof(global::Assets.Code.Model.Proto.DuelsInfo)))
                ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.DuelsInfo), actual);
            // Negative values are accepted, but as a plain int32 varint a negative number is
            // sign-extended to ten bytes on the wire rather than being zig-zag encoded.
            int noOfWins = (int)obj.noOfWins;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(noOfWins, dest);
            int bestSeasonPlace = (int)obj.bestSeasonPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(bestSeasonPlace, dest);
            int lastSeasonPlace = (int)obj.lastSeasonPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lastSeasonPlace, dest);
            int legendaryTrophies = (int)obj.legendaryTrophies;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(legendaryTrophies, dest);
            int highestTrophies = (int)obj.highestTrophies;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(highestTrophies, dest);
            int todayWinReward = (int)obj.todayWinReward;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(todayWinReward, dest);
            int timeToResetLimit = (int)obj.timeToResetLimit;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(timeToResetLimit, dest);
            // A bool goes out as a one-byte varint, 0 for false and 1 for true.
            bool reachedLimit = (bool)obj.reachedLimit;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(reachedLimit, dest);
            // This comes after the known fields, so the unknown fields that Read captured on this
            // object are sent on unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fills obj, or a new DuelsInfo when obj is null. A field number that occurs twice
        /// overwrites the earlier value, so the last occurrence wins.
        /// </summary>
        private static global::Assets.Code.Model.Proto.DuelsInfo Read(global::Assets.Code.Model.Proto.DuelsInfo obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns zero at the end of the stream or at the end of the enclosing
            // sub-item, which ends the loop. Fields are accepted in any order, not only the order
            // Write uses.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created on the first field rather than up front, so an
                        // instance supplied by the caller is merged into instead of replaced.
                        // NoteObject registers a newly created instance with the reader.
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
                        int noOfWins = (int)source.ReadInt32();
                        obj.noOfWins = noOfWins;
                        break;
                    case 2:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
                        int bestSeasonPlace = (int)source.ReadInt32();
                        obj.bestSeasonPlace = bestSeasonPlace;
                        break;
                    case 3:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
                        int lastSeasonPlace = (int)source.ReadInt32();
                        obj.lastSeasonPlace = lastSeasonPlace;
                        break;
                    case 4:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
                        int legendaryTrophies = (int)source.ReadInt32();
                        obj.legendaryTrophies = legendaryTrophies;
                        break;
                    case 5:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
                        int highestTrophies = (int)source.ReadInt32();
                        obj.highestTrophies = highestTrophies;
                        break;
                    case 6:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
                        int todayWinReward = (int)source.ReadInt32();
                        obj.todayWinReward = todayWinReward;
                        break;
                    case 7:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
                        int timeToResetLimit = (int)source.ReadInt32();
                        obj.timeToResetLimit = timeToResetLimit;
                        break;
                    case 8:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
                        bool reachedLimit = (bool)source.ReadBoolean();
                        obj.reachedLimit = reachedLimit;
                        break;
                    // Any field number other than 1 to 8 lands here.
                    default:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
                        // The unknown field is stored on obj as extension data rather than
                        // skipped, so writing the object again re-emits it.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // With an empty payload no case runs, so this branch still produces a DuelsInfo with
            // default values. The method therefore never returns null.
            if(obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelsInfo(), source);
            return obj;
        }
        /// <summary>
        /// lifeTime is always written. fishIds is a repeated string field and is emitted as one
        /// field-2 record per element, not packed; for example ["a","b"] produces two separate
        /// field-2 records.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.DuelStartMessage obj, ProtoBuf.ProtoWriter dest)
        {
            var actual = obj.GetType();
            if(((object)actual) != ((object)typeof(global::Assets.Code.Model.Proto.DuelStartMessage)))
                ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.DuelStartMessage), actual);
            int lifeTime = (int)obj.lifeTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lifeTime, dest);
            var tmp1_fishIds = (global::System.Collections.Generic.List<string>)obj.fishIds;
            // A null list and an empty list both produce no field-2 records, so the reader cannot
            // tell them apart.
            if(tmp1_fishIds != null)
            {
                var tmp2_item = (global::System.Collections.Generic.List<string>)tmp1_fishIds;
                foreach (var j in tmp2_item)
                {
                    // WireType.String means length-delimited: each id is written as its UTF-8 byte
                    // count followed by those bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(j, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a DuelStartMessage into obj, or into a lazily created instance, stopping at the
        /// end of the current message or sub-item.
        /// </summary>
        private static global::Assets.Code.Model.Proto.DuelStartMessage Read(global::Assets.Code.Model.Proto.DuelStartMessage obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStartMessage(), source);
                        int lifeTime = (int)source.ReadInt32();
                        obj.lifeTime = lifeTime;
                        break;
                    case 2:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStartMessage(), source);
                        // The working list is taken from obj.fishIds, or a fresh list is created
                        // when that is null; new ids are appended after any entries already
                        // present.
                        var tmp3_fishIds = (global::System.Collections.Generic.List<string>)obj.fishIds;
                        if(tmp3_fishIds == null)
                            tmp3_fishIds = obj.fishIds = new global::System.Collections.Generic.List<string>();
                        // Remembering the current field number lets the do-while drain a run of
                        // consecutive field-2 records in one pass. TryReadFieldHeader consumes the
                        // next header only when it has that number and otherwise leaves it for the
                        // outer loop. With headers 2, 2, 1, 2, the first pass reads two ids, case
                        // 1 then handles lifeTime, and case 2 runs again for the last id.
                        int field = source.FieldNumber;
                        // The outer loop has already read the first header, so at least one string
                        // is read before the loop checks for more.
                        do
                        {
                            var tmp4_item = (global::System.Collections.Generic.List<string>)tmp3_fishIds;
                            string tmp5 = source.ReadString();
                            tmp4_item.Add(tmp5);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    default:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStartMessage(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStartMessage(), source);
            return obj;
        }
        /// <summary>
        /// Writes the fields in number order: lifeTime, two repeated DuelFishScore lists, two
        /// flags, an optional nested caughtFish, and repeated chat strings. Each nested message is
        /// length-prefixed.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.DuelStatusMessage obj, ProtoBuf.ProtoWriter dest)
        {
            var actual = obj.GetType();
            if(((object)actual) != ((object)typeof(global::Assets.Code.Model.Proto.DuelStatusMessage)))
                ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.DuelStatusMessage), actual);
            int lifeTime = (int)obj.lifeTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lifeTime, dest);
            var tmp1_playerFishScores = (global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>)obj.playerFishScores;
            if(tmp1_playerFishScores != null)
            {
                var tmp2_item = (global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>)tmp1_playerFishScores;
                foreach (var j in tmp2_item)
                {
                    // A child message uses the length-delimited wire type, the same as a string,
                    // and the reader tells them apart only by the field number.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    // StartSubItem returns a token that marks where the child begins. After the
                    // nested Write, EndSubItem uses the token to record the child's byte length,
                    // so the three calls must stay paired and in this order.
                    var tmp=ProtoBuf.ProtoWriter.StartSubItem(j, dest);
                    Write(j, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
                }
            }
            // The opponent's scores use the same DuelFishScore layout under field 3, so the two
            // lists are told apart only by their field numbers.
            var tmp3_opponentFishScores = (global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>)obj.opponentFishScores;
            if(tmp3_opponentFishScores != null)
            {
                var tmp4_item = (global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>)tmp3_opponentFishScores;
                foreach (var j in tmp4_item)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    var tmp=ProtoBuf.ProtoWriter.StartSubItem(j, dest);
                    Write(j, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
                }
            }
            bool isOpponentFishing = (bool)obj.isOpponentFishing;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isOpponentFishing, dest);
            bool hasOpponentFailedFishing = (bool)obj.hasOpponentFailedFishing;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(hasOpponentFailedFishing, dest);
            // caughtFish is optional: when it is null, no field-6 record is written at all.
            var tmp5_caughtFish = (global::Assets.Code.Model.Proto.DuelOpponentCaughtFish)obj.caughtFish;
            if(tmp5_caughtFish != null)
            {
                var tmp6 = (global::Assets.Code.Model.Proto.DuelOpponentCaughtFish)tmp5_caughtFish;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                var tmp=ProtoBuf.ProtoWriter.StartSubItem(tmp6, dest);
                Write(tmp6, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
            }
            // Chat lines follow the same one-record-per-element rule as fishIds, under field 7,
            // and a null or empty list writes nothing.
            var tmp7_opponentChats = (global::System.Collections.Generic.List<string>)obj.opponentChats;
            if(tmp7_opponentChats != null)
            {
                var tmp8_item = (global::System.Collections.Generic.List<string>)tmp7_opponentChats;
                foreach (var j in tmp8_item)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(j, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a DuelStatusMessage. Its repeated fields may arrive split into several runs, and
        /// each run is handled by a fresh pass through the matching case.
        /// </summary>
        private static global::Assets.Code.Model.Proto.DuelStatusMessage Read(global::Assets.Code.Model.Proto.DuelStatusMessage obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStatusMessage(), source);
                        int lifeTime = (int)source.ReadInt32();
                        obj.lifeTime = lifeTime;
                        break;
                    case 2:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStatusMessage(), source);
                        var tmp1_playerFishScores = (global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>)obj.playerFishScores;
                        if(tmp1_playerFishScores == null)
                            tmp1_playerFishScores = obj.playerFishScores = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>();
                        // This local is scoped to the whole switch block, so cases 3 and 7 reuse
                        // it by assignment instead of declaring their own.
                        int field = source.FieldNumber;
                        do
                        {
                            var tmp2_item = (global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>)tmp1_playerFishScores;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the nested Read's header loop returns zero at the
                            // child's end. EndSubItem then restores the outer limit, so the outer
                            // loop continues with the next field of this message.
                            var tmp=ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read build a fresh DuelFishScore for
                            // every element instead of reusing one.
                            var tmp3 = Read((global::Assets.Code.Model.Proto.DuelFishScore)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            tmp2_item.Add(tmp3);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 3:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStatusMessage(), source);
                        // The same drain-a-run pattern as field 2 applies, but the items are
                        // collected for the opponent's list.
                        var tmp4_opponentFishScores = (global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>)obj.opponentFishScores;
                        if(tmp4_opponentFishScores == null)
                            tmp4_opponentFishScores = obj.opponentFishScores = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>();
                        field = source.FieldNumber;
                        do
                        {
                            var tmp5_item = (global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>)tmp4_opponentFishScores;
                            var tmp=ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp6 = Read((global::Assets.Code.Model.Proto.DuelFishScore)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            tmp5_item.Add(tmp6);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 4:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStatusMessage(), source);
                        bool isOpponentFishing = (bool)source.ReadBoolean();
                        obj.isOpponentFishing = isOpponentFishing;
                        break;
                    case 5:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStatusMessage(), source);
                        bool hasOpponentFailedFishing = (bool)source.ReadBoolean();
                        obj.hasOpponentFailedFishing = hasOpponentFailedFishing;
                        break;
                    case 6:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStatusMessage(), source);
                        // The existing caughtFish is passed in, so a second field-6 record merges
                        // into the same instance rather than replacing it, as protobuf does for a
                        // repeated singular message field.
                        var tmp7_caughtFish = obj.caughtFish;
                        var token=ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp8 = Read(tmp7_caughtFish, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        var tmp9_caughtFish = (global::Assets.Code.Model.Proto.DuelOpponentCaughtFish)tmp8;
                        // obj.caughtFish is overwritten only when the nested Read returns an
                        // instance.
                        if(tmp9_caughtFish != null)
                        {
                            obj.caughtFish = tmp9_caughtFish;
                        }
                        break;
                    case 7:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStatusMessage(), source);
                        // Chat strings are collected like fishIds, and a run of consecutive
                        // field-7 records is read in one pass.
                        var tmp10_opponentChats = (global::System.Collections.Generic.List<string>)obj.opponentChats;
                        if(tmp10_opponentChats == null)
                            tmp10_opponentChats = obj.opponentChats = new global::System.Collections.Generic.List<string>();
                        field = source.FieldNumber;
                        do
                        {
                            var tmp11_item = (global::System.Collections.Generic.List<string>)tmp10_opponentChats;
                            string tmp12 = source.ReadString();
                            tmp11_item.Add(tmp12);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    default:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStatusMessage(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty payload yields a DuelStatusMessage whose properties are left as its
            // constructor set them.
            if(obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.DuelStatusMessage(), source);
            return obj;
        }
        /// <summary>
        /// status is always written as field 1 and is mapped member by member. info is a nested
        /// DetailedClanInfo and is written as field 2 only when it is not null.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.EditClanReply obj, ProtoBuf.ProtoWriter dest)
        {
            var actual = obj.GetType();
            if(((object)actual) != ((object)typeof(global::Assets.Code.Model.Proto.EditClanReply)))
                ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.EditClanReply), actual);
            var tmp1_status = (global::Assets.Code.Model.Proto.EditClanReply.Status)obj.status;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            var tmp2_value = (global::Assets.Code.Model.Proto.EditClanReply.Status)tmp1_status;
            // Only the three declared members pass. Any other value, such as one produced by
            // casting an arbitrary int to Status, reaches ThrowEnumException and aborts the write.
            switch(tmp2_value)
            {
                case global::Assets.Code.Model.Proto.EditClanReply.Status.Success:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.EditClanReply.Status.Success, dest);
                        break;
                    }
                case global::Assets.Code.Model.Proto.EditClanReply.Status.Failure:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.EditClanReply.Status.Failure, dest);
                        break;
                    }
                case global::Assets.Code.Model.Proto.EditClanReply.Status.AlreadyFollowed:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.EditClanReply.Status.AlreadyFollowed, dest);
                        break;
                    }
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)((global::Assets.Code.Model.Proto.EditClanReply.Status)tmp2_value));
                    break;
            }
            // When info is null, field 2 is omitted entirely and no empty sub-message is written.
            var tmp6_info = (global::Assets.Code.Model.Proto.DetailedClanInfo)obj.info;
            if(tmp6_info != null)
            {
                var tmp7 = (global::Assets.Code.Model.Proto.DetailedClanInfo)tmp6_info;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                var tmp=ProtoBuf.ProtoWriter.StartSubItem(tmp7, dest);
                Write(tmp7, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an EditClanReply. The status number is checked against the declared members, and a
        /// nested info message is merged into any instance already present.
        /// </summary>
        private static global::Assets.Code.Model.Proto.EditClanReply Read(global::Assets.Code.Model.Proto.EditClanReply obj, ProtoBuf.ProtoReader source)
        {
            // This local starts at the enum default. Each field-1 record maps its int through the
            // switch and then copies the result to obj.status, so the last record wins.
            global::Assets.Code.Model.Proto.EditClanReply.Status status = default(global::Assets.Code.Model.Proto.EditClanReply.Status);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanReply(), source);
                        var tmp1_value = (int)source.ReadInt32();
                        switch(tmp1_value)
                        {
                            case (int)global::Assets.Code.Model.Proto.EditClanReply.Status.Success:
                                status = global::Assets.Code.Model.Proto.EditClanReply.Status.Success;
                                break;
                            case (int)global::Assets.Code.Model.Proto.EditClanReply.Status.Failure:
                                status = global::Assets.Code.Model.Proto.EditClanReply.Status.Failure;
                                break;
                            case (int)global::Assets.Code.Model.Proto.EditClanReply.Status.AlreadyFollowed:
                                status = global::Assets.Code.Model.Proto.EditClanReply.Status.AlreadyFollowed;
                                break;
                            default:
                                // An int with no matching member throws here rather than being
                                // stored as an undefined enum value.
                                source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.EditClanReply.Status), tmp1_value);
                                break;
                        }
                        var tmp2_status = (global::Assets.Code.Model.Proto.EditClanReply.Status)status;
                        obj.status = tmp2_status;
                        break;
                    case 2:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanReply(), source);
                        // The current obj.info is handed to the nested Read, so a repeated field 2
                        // is merged into one instance.
                        var tmp3_info = obj.info;
                        var tmp=ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp6 = Read(tmp3_info, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                        var tmp7_info = (global::Assets.Code.Model.Proto.DetailedClanInfo)tmp6;
                        // obj.info is replaced only when the nested Read returns an instance.
                        if(tmp7_info != null)
                        {
                            obj.info = tmp7_info;
                        }
                        break;
                    default:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanReply(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty payload still produces an EditClanReply, whose status is whatever the
            // constructor set, because field 1 never arrived.
            if(obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanReply(), source);
            return obj;
        }
        /// <summary>
        /// Writes a bare Status as if it were a one-field message: the key for field 1 as a varint,
        /// then the mapped value. It applies the same member check as the EditClanReply writer.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.EditClanReply.Status obj, ProtoBuf.ProtoWriter dest)
        {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The enum is converted to int before the switch, so the cases compare the integer
            // values of the declared members.
            var tmp0_value = (int)((global::Assets.Code.Model.Proto.EditClanReply.Status)obj);
            switch(tmp0_value)
            {
                case (int)global::Assets.Code.Model.Proto.EditClanReply.Status.Success:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.EditClanReply.Status.Success, dest);
                        break;
                    }
                case (int)global::Assets.Code.Model.Proto.EditClanReply.Status.Failure:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.EditClanReply.Status.Failure, dest);
                        break;
                    }
                case (int)global::Assets.Code.Model.Proto.EditClanReply.Status.AlreadyFollowed:
                    {
                        ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.EditClanReply.Status.AlreadyFollowed, dest);
                        break;
                    }
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)((global::Assets.Code.Model.Proto.EditClanReply.Status)obj));
                    break;
            }
        }
        /// <summary>
        /// Reads only the value and no header, so the caller must already have consumed the field-1
        /// header. On a valid number, obj is replaced by the matching member.
        /// </summary>
        private static global::Assets.Code.Model.Proto.EditClanReply.Status Read(global::Assets.Code.Model.Proto.EditClanReply.Status obj, ProtoBuf.ProtoReader source)
        {
            var tmp3_value = (int)source.ReadInt32();
            switch(tmp3_value)
            {
                case (int)global::Assets.Code.Model.Proto.EditClanReply.Status.Success:
                    obj = global::Assets.Code.Model.Proto.EditClanReply.Status.Success;
                    break;
                case (int)global::Assets.Code.Model.Proto.EditClanReply.Status.Failure:
                    obj = global::Assets.Code.Model.Proto.EditClanReply.Status.Failure;
                    break;
                case (int)global::Assets.Code.Model.Proto.EditClanReply.Status.AlreadyFollowed:
                    obj = global::Assets.Code.Model.Proto.EditClanReply.Status.AlreadyFollowed;
                    break;
                default:
                    // An unknown number throws here, so no undefined Status value is ever
                    // produced.
                    source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.EditClanReply.Status), tmp3_value);
                    break;
            }
            return obj;
        }
        /// <summary>
        /// Every field is optional: each is written only when its matching ...Specified flag is
        /// true, so a request carries only the flagged settings. For example, badge = 5 with
        /// badgeSpecified false produces no field 1 at all.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.EditClanRequest obj, ProtoBuf.ProtoWriter dest)
        {
            var actual = obj.GetType();
            if(((object)actual) != ((object)typeof(global::Assets.Code.Model.Proto.EditClanRequest)))
                ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.EditClanRequest), actual);
            if(obj.badgeSpecified)
            {
                int badge = (int)obj.badge;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(badge, dest);
            }
            if(obj.locationSpecified)
            {
                int location = (int)obj.location;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(location, dest);
            }
            // description needs both the flag and a non-null string. A flagged null description
            // writes nothing, so when it is read back into a new object descriptionSpecified stays
            // false.
            if(obj.descriptionSpecified)
            {
                var tmp9_description = (string)obj.description;
                if(tmp9_description != null)
                {
                    var tmp10 = (string)tmp9_description;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp10, dest);
                }
            }
            if(obj.typeSpecified)
            {
                var tmp12_type = (global::Assets.Code.Model.Proto.ClanType)obj.type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                var tmp13_value = (global::Assets.Code.Model.Proto.ClanType)tmp12_type;
                // ClanType is mapped through the same member-by-member switch as Status, and an
                // undeclared value throws instead of being written.
                switch(tmp13_value)
                {
                    case global::Assets.Code.Model.Proto.ClanType.Open:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.ClanType.Open, dest);
                            break;
                        }
                    case global::Assets.Code.Model.Proto.ClanType.Closed:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.ClanType.Closed, dest);
                            break;
                        }
                    case global::Assets.Code.Model.Proto.ClanType.InviteOnly:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.ClanType.InviteOnly, dest);
                            break;
                        }
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)((global::Assets.Code.Model.Proto.ClanType)tmp13_value));
                        break;
                }
            }
            // A value of zero is still written when the flag is set, so an explicit zero
            // requirement survives a round trip.
            if(obj.requiredTrophiesAmountSpecified)
            {
                int requiredTrophiesAmount = (int)obj.requiredTrophiesAmount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(requiredTrophiesAmount, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Each field that is read sets its ...Specified flag to true, so writing the result again
        /// emits exactly the fields that were present. Absent fields keep their existing values and
        /// flags.
        /// </summary>
        private static global::Assets.Code.Model.Proto.EditClanRequest Read(global::Assets.Code.Model.Proto.EditClanRequest obj, ProtoBuf.ProtoReader source)
        {
            // This local holds the mapped ClanType until it is copied to obj.type, in the same way
            // the status local does in the EditClanReply reader.
            global::Assets.Code.Model.Proto.ClanType type = default(global::Assets.Code.Model.Proto.ClanType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanRequest(), source);
                        int badge = (int)source.ReadInt32();
                        obj.badge = badge;
                        obj.badgeSpecified = true;
                        break;
                    case 2:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanRequest(), source);
                        int location = (int)source.ReadInt32();
                        obj.location = location;
                        obj.locationSpecified = true;
                        break;
                    case 3:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanRequest(), source);
                        string description = (string)source.ReadString();
                        // The string is assigned only when it is not null, but the flag below is
                        // set in either case.
                        if(description != null)
                            obj.description = description;
                        obj.descriptionSpecified = true;
                        break;
                    case 4:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanRequest(), source);
                        // The raw int is checked against the three ClanType members, and an
                        // unknown number throws before obj.type or typeSpecified change.
                        var tmp14_value = (int)source.ReadInt32();
                        switch(tmp14_value)
                        {
                            case (int)global::Assets.Code.Model.Proto.ClanType.Open:
                                type = global::Assets.Code.Model.Proto.ClanType.Open;
                                break;
                            case (int)global::Assets.Code.Model.Proto.ClanType.Closed:
                                type = global::Assets.Code.Model.Proto.ClanType.Closed;
                                break;
                            case (int)global::Assets.Code.Model.Proto.ClanType.InviteOnly:
                                type = global::Assets.Code.Model.Proto.ClanType.InviteOnly;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ClanType), tmp14_value);
                                break;
                        }
                        var tmp15_type = (global::Assets.Code.Model.Proto.ClanType)type;
                        obj.type = tmp15_type;
                        obj.typeSpecified = true;
                        break;
                    case 5:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanRequest(), source);
                        int requiredTrophiesAmount = (int)source.ReadInt32();
                        obj.requiredTrophiesAmount = requiredTrophiesAmount;
                        obj.requiredTrophiesAmountSpecified = true;
                        break;
                    default:
                        if(obj == null)
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null)
                ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.EditClanRequest(), source);
            return obj;
        }
        /// <summary>
        /// Writes five int32 fields unconditionally in field order, so a zero place or an unchanged
        /// trophy count is still sent explicitly. Unknown fields captured earlier follow last.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.EndOfDuelSeasonMessage obj, ProtoBuf.ProtoWriter dest)
        {
            var actual = obj.GetType();
            if(((object)actual) != ((object)typeof(global::Assets.Code.Model.Proto.EndOfDuelSeasonMessage)))
                ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.EndOfDuelSeasonMessage), actual);
            // place is written as a signed int32 varint, so a negative place would be
            // sign-extended to ten bytes like the other counts.
            int place = (int)obj.place;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(place, dest);
            int baseLegendaryTrophies = (int)obj.baseLegendaryTrophies;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(baseLegendaryTrophies, dest);
            // The base and final trophy values go out as separate fields, 2 and 3 and then 4 and
            // 5; no difference between them is computed here.
            int finalLegendaryTrophies = (int)obj.finalLegendaryTrophies;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(finalLegendaryTrophies, dest);
            int baseTrophies = (int)obj.baseTrophies;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(baseTrophies, dest);
            int finalTrophies = (int)obj.finalTrophies;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(finalTrophies, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
#pragma warning restore CS1591, CS0612
