public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds a GearPerkEffectMsg from the reader, merging into obj when it is not null and
    /// otherwise creating one only when the first field arrives. Field 1 is a nested MinMaxMsg,
    /// field 2 an enum, field 3 a float, and any other field number is kept as extension data. The
    /// result is never null, even when the input has no fields at all.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearPerkEffectMsg Read(Assets.Code.Model.Proto.Content.GearPerkEffectMsg obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is used up, so the loop
        // ends at the message boundary. Fields can arrive in any order, and a field that repeats
        // simply overwrites the earlier value.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    // The instance is made lazily on the first field and handed to NoteObject so
                    // the reader registers it before any of its contents are read.
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), reader);
                    }
                    // The enum is decoded inline rather than through the enum Read further down,
                    // but it follows the same rule: only 0, 1 and 2 are accepted. For example, a
                    // wire value of 2 becomes (GearPerkEffectTypeEnumProto)2, while 5 reaches
                    // ThrowEnumException.
                    int effectTypeValue = reader.ReadInt32();
                    Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto effectType = default(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto);
                    switch (effectTypeValue)
                    {
                        case 0:
                            effectType = (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)0;
                            break;
                        case 1:
                            effectType = (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)1;
                            break;
                        case 2:
                            effectType = (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)2;
                            break;
                        default:
                            // ThrowEnumException throws, so an unknown wire value stops the read;
                            // it is never stored as an undefined enum member.
                            reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto), effectTypeValue);
                            break;
                    }
                    // The Specified flag is set together with the value so that a later Write
                    // emits field 2 again. A stored value of 0 is therefore kept apart from a
                    // field that was never sent.
                    obj.effectType = effectType;
                    obj.effectTypeSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), reader);
                    }
                    // ReadSingle consumes four fixed bytes. The float is stored exactly as read,
                    // with no range check.
                    float num2 = reader.ReadSingle();
                    obj.increaseBy = num2;
                    obj.increaseBySpecified = true;
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), reader);
                    }
                    // Any other field number is copied raw into obj's extension store, so data this
                    // code does not know survives a read followed by a write.
                    reader.AppendExtensionData(obj);
                }
            }
            else
            {
                if (obj == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), reader);
                }
                // The current effectProperties is passed in so the nested Read merges into it
                // rather than replacing it. If the same field occurs twice, the two payloads are
                // combined into one object.
                Assets.Code.Model.Proto.Content.MinMaxMsg minMaxMsg = obj.effectProperties;
                // StartSubItem limits the reader to the length-prefixed nested message, and
                // EndSubItem must be paired with the same token. A nested payload that ends early
                // or runs long makes the read fail rather than spill into the outer fields.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.Content.MinMaxMsg minMaxMsg2 = ProtoSerializer.Read(minMaxMsg, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Assets.Code.Model.Proto.Content.MinMaxMsg minMaxMsg3 = minMaxMsg2;
                // The assignment only happens when the nested Read returns an object, so an
                // existing effectProperties is never replaced with null.
                if (minMaxMsg3 != null)
                {
                    obj.effectProperties = minMaxMsg3;
                }
            }
        }
        // An empty message skips every branch of the loop, so the instance is created here
        // instead. Callers therefore always get an object back.
        if (obj == null)
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), reader);
        }
        return obj;
    }


    /// <summary>
    /// Writes the enum as field 1 with varint wire type, so each accepted value takes one byte
    /// after the header byte 8, which is (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto obj, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            case (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)0:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                return;
            case (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)1:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                return;
            case (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)2:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                return;
            // A value cast from outside 0..2 is refused by throwing, so the writer never sends a
            // number the matching Read would reject.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                return;
        }
    }

    /// <summary>
    /// Decodes one varint into the enum and applies the same 0..2 rule as the inline decoding
    /// above. The field header has already been read by the caller.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto Read(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto obj, ProtoBuf.ProtoReader reader)
    {
        Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto result = default(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto);
        int value = reader.ReadInt32();
        switch (value)
        {
            case 0:
                result = (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)0;
                break;
            case 1:
                result = (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)1;
                break;
            case 2:
                result = (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)2;
                break;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto), value);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes a GearPerkMsg's fields in ascending order 1 to 7, then its extension data. Lists are
    /// written element by element, nested messages as length-prefixed sub-items, and scalars and
    /// strings only when their Specified flag is set.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GearPerkMsg obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance throws here instead of being
        // written as a plain GearPerkMsg and losing its extra members.
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.GearPerkMsg))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GearPerkMsg), obj.GetType());
        }
        // A null list writes nothing, and so does an empty one. Each element gets its own field-1
        // header, so three conditions produce three separate length-prefixed records.
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg> conditions = obj.conditions;
        if (conditions != null)
        {
            using (System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg>.Enumerator enumerator = conditions.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.GearPerkConditionMsg gearPerkConditionMsg = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                    // once the nested Write has finished. The two calls must bracket exactly one
                    // nested Write.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(gearPerkConditionMsg, writer);
                    Write(gearPerkConditionMsg, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // drawProbability goes out as Fixed32, four bytes after header byte 21, which is (2 << 3)
        // | 5. When the flag is clear the field is left out, even if the value is non-zero.
        if (obj.drawProbabilitySpecified)
        {
            float num = obj.drawProbability;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num, writer);
        }
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg> effects = obj.effects;
        if (effects != null)
        {
            using (System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg>.Enumerator enumerator = effects.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.GearPerkEffectMsg gearPerkEffectMsg = enumerator.Current;
                    // Effects use field 3 and are written the same way as conditions: one header
                    // and one sub-item per element, in list order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(gearPerkEffectMsg, writer);
                    Write(gearPerkEffectMsg, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EffectAmountMsg> effectsAmount = obj.effectsAmount;
        if (effectsAmount != null)
        {
            using (System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EffectAmountMsg>.Enumerator enumerator = effectsAmount.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.EffectAmountMsg effectAmountMsg = enumerator.Current;
                    // Effect amounts use field 4 with the same per-element sub-item layout as the
                    // two lists above.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(effectAmountMsg, writer);
                    Write(effectAmountMsg, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        Assets.Code.Model.Proto.Content.AssetBundleEntryMsg iconAssetBundleEntry = obj.iconAssetBundleEntry;
        // The icon entry is a single optional nested message: it is written only when the
        // reference is set, and it has no Specified flag.
        if (iconAssetBundleEntry != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(iconAssetBundleEntry, writer);
            Write(iconAssetBundleEntry, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // A string field is written only when its flag is set and its value is not null. A set
        // flag with a null id writes nothing, so the field does not come back after a round trip.
        if (obj.idSpecified)
        {
            string text = obj.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        if (obj.translationIdSpecified)
        {
            string text2 = obj.translationId;
            if (text2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text2, writer);
            }
        }
        // Unknown fields kept from an earlier read are written after all known fields, so they
        // come through a read-then-write cycle unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GearPerkMsg by dispatching on field number through a chain of checks, creating the
    /// instance lazily the same way the effect reader does. Fields 1, 3 and 4 are repeated nested
    /// messages, field 5 is a nested message merged into the existing one, field 2 is a float, and
    /// fields 6 and 7 are strings.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearPerkMsg Read(Assets.Code.Model.Proto.Content.GearPerkMsg obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (obj == null)
                                        {
                                            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkMsg(), reader);
                                        }
                                        // Field numbers above 7, or any number not handled above,
                                        // land here and are kept as raw extension data.
                                        reader.AppendExtensionData(obj);
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkMsg(), reader);
                                        }
                                        // The translation id is only assigned when ReadString
                                        // returns a value, but the Specified flag is set either
                                        // way once field 7 has been seen.
                                        string text = reader.ReadString();
                                        if (text != null)
                                        {
                                            obj.translationId = text;
                                        }
                                        obj.translationIdSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkMsg(), reader);
                                    }
                                    // Field 6 follows the same rule as field 7: the id is assigned
                                    // when a value comes back, and idSpecified is marked because
                                    // the field was present.
                                    string text2 = reader.ReadString();
                                    if (text2 != null)
                                    {
                                        obj.id = text2;
                                    }
                                    obj.idSpecified = true;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkMsg(), reader);
                                }
                                // The existing icon entry is passed in so a second field-5
                                // occurrence merges into it. The reference is replaced only when
                                // the nested Read returns an object.
                                Assets.Code.Model.Proto.Content.AssetBundleEntryMsg assetBundleEntryMsg = obj.iconAssetBundleEntry;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                Assets.Code.Model.Proto.Content.AssetBundleEntryMsg assetBundleEntryMsg2 = ProtoSerializer.Read(assetBundleEntryMsg, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                Assets.Code.Model.Proto.Content.AssetBundleEntryMsg assetBundleEntryMsg3 = assetBundleEntryMsg2;
                                if (assetBundleEntryMsg3 != null)
                                {
                                    obj.iconAssetBundleEntry = assetBundleEntryMsg3;
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkMsg(), reader);
                            }
                            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EffectAmountMsg> effectsAmount = obj.effectsAmount;
                            if (effectsAmount == null)
                            {
                                effectsAmount = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EffectAmountMsg>();
                                obj.effectsAmount = effectsAmount;
                            }
                            // The field number is saved so that TryReadFieldHeader keeps consuming
                            // headers only while they repeat field 4 back to back. A different
                            // field number ends the inner loop and goes back to the outer
                            // dispatch.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each element is read with a null target, so every occurrence
                                // becomes a fresh EffectAmountMsg instead of merging into an
                                // earlier one.
                                Assets.Code.Model.Proto.Content.EffectAmountMsg effectAmountMsg = ProtoSerializer.Read((Assets.Code.Model.Proto.Content.EffectAmountMsg)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                effectsAmount.Add(effectAmountMsg);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkMsg(), reader);
                        }
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg> effects = obj.effects;
                        if (effects == null)
                        {
                            effects = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg>();
                            obj.effects = effects;
                        }
                        // Effects, field 3, are read the same way: consecutive field-3 headers are
                        // taken in one pass, one fresh GearPerkEffectMsg per occurrence, in wire
                        // order.
                        int fieldNumber2 = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // This call goes to the GearPerkEffectMsg Read at the top of this
                            // class. Because the target is null, that method creates the instance
                            // itself.
                            Assets.Code.Model.Proto.Content.GearPerkEffectMsg gearPerkEffectMsg = ProtoSerializer.Read((Assets.Code.Model.Proto.Content.GearPerkEffectMsg)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            effects.Add(gearPerkEffectMsg);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber2));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkMsg(), reader);
                    }
                    // drawProbability is read as four fixed bytes and marked specified, which
                    // mirrors the Fixed32 write of field 2.
                    float drawProbability = reader.ReadSingle();
                    obj.drawProbability = drawProbability;
                    obj.drawProbabilitySpecified = true;
                }
            }
            else
            {
                if (obj == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkMsg(), reader);
                }
                System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg> conditions = obj.conditions;
                if (conditions == null)
                {
                    conditions = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg>();
                    obj.conditions = conditions;
                }
                // Conditions, field 1, use the same batching: a run of consecutive field-1 headers
                // is read here, one new GearPerkConditionMsg for each.
                int fieldNumber3 = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.GearPerkConditionMsg gearPerkConditionMsg = ProtoSerializer.Read((Assets.Code.Model.Proto.Content.GearPerkConditionMsg)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    conditions.Add(gearPerkConditionMsg);
                }
                while (reader.TryReadFieldHeader(fieldNumber3));
            }
        }
        // A message with no fields still yields an empty GearPerkMsg rather than null.
        if (obj == null)
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearPerkMsg(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a GearShuffleMsg as fields 1 to 5 in order, followed by extension data. Each scalar
    /// or string depends on its Specified flag, and the price is written only when it is not null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GearShuffleMsg obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.GearShuffleMsg))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GearShuffleMsg), obj.GetType());
        }
        // amount is written as a varint. Small non-negative counts take one byte, for example 3
        // becomes header 8 then 3, while a negative int32 is sign-extended to ten bytes.
        if (obj.amountSpecified)
        {
            int num = obj.amount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if (obj.freeIfEmptySpecified)
        {
            // A bool goes out as a varint 0 or 1 under field 2, and only when freeIfEmptySpecified
            // is set, so a false value that was explicitly set is still sent.
            bool num = obj.freeIfEmpty;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(num, writer);
        }
        if (obj.idSpecified)
        {
            string text = obj.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        // minimalRarity is stored and sent as a string, under the same flag-and-non-null rule as
        // id.
        if (obj.minimalRaritySpecified)
        {
            string text2 = obj.minimalRarity;
            if (text2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text2, writer);
            }
        }
        Assets.Code.Model.Proto.Content.PriceModelMsg price = obj.price;
        if (price != null)
        {
            // The price is a nested PriceModelMsg, length-prefixed under field 5 and written by
            // its own Write overload.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(price, writer);
            ProtoSerializer.Write(price, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data captured on read goes out last, after field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GearShuffleMsg with the same lazy creation and flag-setting pattern. The nested
    /// price merges into any existing price, unknown fields go to extension data, and an empty
    /// message still returns a new instance.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearShuffleMsg Read(Assets.Code.Model.Proto.Content.GearShuffleMsg obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (obj == null)
                                {
                                    ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), reader);
                                }
                                // Any field number outside 1 to 5 is kept raw on a for the next
                                // write.
                                reader.AppendExtensionData(obj);
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), reader);
                                }
                                // Passing the current price lets repeated field-5 occurrences
                                // merge, and a null result leaves the existing price in place.
                                Assets.Code.Model.Proto.Content.PriceModelMsg priceModelMsg = obj.price;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                Assets.Code.Model.Proto.Content.PriceModelMsg priceModelMsg2 = ProtoSerializer.Read(priceModelMsg, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                Assets.Code.Model.Proto.Content.PriceModelMsg priceModelMsg3 = priceModelMsg2;
                                if (priceModelMsg3 != null)
                                {
                                    obj.price = priceModelMsg3;
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), reader);
                            }
                            // The rarity string is assigned only when a value comes back, but the
                            // presence flag is set whenever field 4 is seen.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.minimalRarity = text;
                            }
                            obj.minimalRaritySpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), reader);
                        }
                        string text2 = reader.ReadString();
                        if (text2 != null)
                        {
                            obj.id = text2;
                        }
                        obj.idSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), reader);
                    }
                    // ReadBoolean decodes the varint and sets the flag, so a field sent as false
                    // still counts as specified.
                    bool freeIfEmpty = reader.ReadBoolean();
                    obj.freeIfEmpty = freeIfEmpty;
                    obj.freeIfEmptySpecified = true;
                }
            }
            else
            {
                if (obj == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), reader);
                }
                // ReadInt32 reverses the varint write, including the ten-byte form used for
                // negative amounts.
                int amount = reader.ReadInt32();
                obj.amount = amount;
                obj.amountSpecified = true;
            }
        }
        // With no fields on the wire, the reader still returns a default GearShuffleMsg.
        if (obj == null)
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a GearUpgradeMsg as fields 1 to 6: two floats, an int, an id, and two repeated string
    /// lists. The lists are written unpacked, with one header per string, and extension data
    /// follows at the end.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GearUpgradeMsg obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.GearUpgradeMsg))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GearUpgradeMsg), obj.GetType());
        }
        // damageBonus goes out as Fixed32, four bytes after header 13, which is (1 << 3) | 5, and
        // only when its flag is set.
        if (obj.damageBonusSpecified)
        {
            float num = obj.damageBonus;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num, writer);
        }
        if (obj.idSpecified)
        {
            string text = obj.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        // Each perk string gets its own field-3 header in list order. A null list writes nothing,
        // and there is no flag to check for a list.
        System.Collections.Generic.List<string> perk = obj.perk;
        if (perk != null)
        {
            using (System.Collections.Generic.List<string>.Enumerator enumerator = perk.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string text = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                }
            }
        }
        if (obj.probabilityBonusSpecified)
        {
            float num = obj.probabilityBonus;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num, writer);
        }
        // profficiencyNeeded is written as a varint under field 5, using the name exactly as it
        // stands.
        if (obj.profficiencyNeededSpecified)
        {
            int num = obj.profficiencyNeeded;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Shuffle strings use field 6 in the same one-header-per-element layout as perk.
        System.Collections.Generic.List<string> shuffles = obj.shuffles;
        if (shuffles != null)
        {
            using (System.Collections.Generic.List<string>.Enumerator enumerator = shuffles.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string text = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                }
            }
        }
        // Unknown fields from an earlier read go out after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a GearUpgradeMsg by dispatching on field number, creating the instance lazily. Scalar
    /// fields are stored with their Specified flags set, runs of repeated string fields are read in
    /// one inner loop each, and unmatched fields are kept as extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearUpgradeMsg Read(Assets.Code.Model.Proto.Content.GearUpgradeMsg obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (obj == null)
                                    {
                                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), reader);
                                    }
                                    // Numbers above 6 and any other unmatched field are kept raw
                                    // on a.
                                    reader.AppendExtensionData(obj);
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), reader);
                                    }
                                    System.Collections.Generic.List<string> shuffles = obj.shuffles;
                                    if (shuffles == null)
                                    {
                                        shuffles = new System.Collections.Generic.List<string>();
                                        obj.shuffles = shuffles;
                                    }
                                    // The inner loop takes consecutive field-6 strings in a single
                                    // pass. If another field sits between two shuffle entries, the
                                    // outer loop comes back here for the second run.
                                    int fieldNumber = reader.FieldNumber;
                                    do
                                    {
                                        // Each string is read straight from the length-delimited
                                        // payload and added in wire order. Duplicates are kept,
                                        // because nothing here removes them.
                                        shuffles.Add(reader.ReadString());
                                    }
                                    while (reader.TryReadFieldHeader(fieldNumber));
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), reader);
                                }
                                // The required proficiency is a plain varint int32 with no range
                                // check, and its flag is marked so a later Write sends it again.
                                int profficiencyNeeded = reader.ReadInt32();
                                obj.profficiencyNeeded = profficiencyNeeded;
                                obj.profficiencyNeededSpecified = true;
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), reader);
                            }
                            // probabilityBonus is read as four fixed bytes, matching the Fixed32
                            // write of field 4.
                            float probabilityBonus = reader.ReadSingle();
                            obj.probabilityBonus = probabilityBonus;
                            obj.probabilityBonusSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), reader);
                        }
                        System.Collections.Generic.List<string> perk = obj.perk;
                        if (perk == null)
                        {
                            perk = new System.Collections.Generic.List<string>();
                            obj.perk = perk;
                        }
                        // Perk strings, field 3, are read in consecutive runs with the same
                        // TryReadFieldHeader loop used for shuffles.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            perk.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), reader);
                    }
                    // The id is assigned only when a value is read, and idSpecified is set because
                    // field 2 was present.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.id = text;
                    }
                    obj.idSpecified = true;
                }
            }
            else
            {
                if (obj == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), reader);
                }
                // damageBonus is read from four fixed bytes and marked specified.
                float damageBonus = reader.ReadSingle();
                obj.damageBonus = damageBonus;
                obj.damageBonusSpecified = true;
            }
        }
        // An upgrade message with no fields still comes back as a new, empty GearUpgradeMsg.
        if (obj == null)
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), reader);
        }
        return obj;
    }
}
