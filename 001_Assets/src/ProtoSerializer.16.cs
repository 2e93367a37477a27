public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds a GearPerkEffectMsg from the reader, merging into a when it is not null and
    /// otherwise creating one only when the first field arrives. Field 1 is a nested MinMaxMsg,
    /// field 2 an enum, field 3 a float, and any other field number is kept as extension data. The
    /// result is never null, even when the input has no fields at all.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearPerkEffectMsg Read(Assets.Code.Model.Proto.Content.GearPerkEffectMsg a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is used up, so the loop
        // ends at the message boundary. Fields can arrive in any order, and a field that repeats
        // simply overwrites the earlier value.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num == 2)
                {
                    // The instance is made lazily on the first field and handed to NoteObject so
                    // the reader registers it before any of its contents are read.
                    if (a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), b);
                    }
                    // The enum is decoded inline rather than through the enum Read further down,
                    // but it follows the same rule: only 0, 1 and 2 are accepted. For example, a
                    // wire value of 2 becomes (GearPerkEffectTypeEnumProto)2, while 5 reaches
                    // ThrowEnumException.
                    int effectTypeValue = b.ReadInt32();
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
                            b.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto), effectTypeValue);
                            break;
                    }
                    // The Specified flag is set together with the value so that a later Write
                    // emits field 2 again. A stored value of 0 is therefore kept apart from a
                    // field that was never sent.
                    a.effectType = effectType;
                    a.effectTypeSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), b);
                    }
                    // ReadSingle consumes four fixed bytes. The float is stored exactly as read,
                    // with no range check.
                    float num2 = b.ReadSingle();
                    a.increaseBy = num2;
                    a.increaseBySpecified = true;
                }
                else
                {
                    if (a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), b);
                    }
                    // Any other field number is copied raw into a's extension store, so data this
                    // code does not know survives a read followed by a write.
                    b.AppendExtensionData(a);
                }
            }
            else
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), b);
                }
                // The current effectProperties is passed in so the nested Read merges into it
                // rather than replacing it. If the same field occurs twice, the two payloads are
                // combined into one object.
                Assets.Code.Model.Proto.Content.MinMaxMsg minMaxMsg = a.effectProperties;
                // StartSubItem limits the reader to the length-prefixed nested message, and
                // EndSubItem must be paired with the same token. A nested payload that ends early
                // or runs long makes the read fail rather than spill into the outer fields.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                Assets.Code.Model.Proto.Content.MinMaxMsg minMaxMsg2 = ProtoSerializer.Read(minMaxMsg, b);
                ProtoBuf.ProtoReader.EndSubItem(token, b);
                Assets.Code.Model.Proto.Content.MinMaxMsg minMaxMsg3 = minMaxMsg2;
                // The assignment only happens when the nested Read returns an object, so an
                // existing effectProperties is never replaced with null.
                if (minMaxMsg3 != null)
                {
                    a.effectProperties = minMaxMsg3;
                }
            }
        }
        // An empty message skips every branch of the loop, so the instance is created here
        // instead. Callers therefore always get an object back.
        if (a == null)
        {
            ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkEffectMsg(), b);
        }
        return a;
    }


    /// <summary>
    /// Writes the enum as field 1 with varint wire type, so each accepted value takes one byte
    /// after the header byte 8, which is (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto a, ProtoBuf.ProtoWriter b)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        switch (a)
        {
            case (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)0:
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
                return;
            case (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)1:
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
                return;
            case (Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)2:
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
                return;
            // A value cast from outside 0..2 is refused by throwing, so the writer never sends a
            // number the matching Read would reject.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                return;
        }
    }

    /// <summary>
    /// Decodes one varint into the enum and applies the same 0..2 rule as the inline decoding
    /// above. The field header has already been read by the caller.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto Read(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto a, ProtoBuf.ProtoReader b)
    {
        Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto result = default(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto);
        int value = b.ReadInt32();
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
                b.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto), value);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes a GearPerkMsg's fields in ascending order 1 to 7, then its extension data. Lists are
    /// written element by element, nested messages as length-prefixed sub-items, and scalars and
    /// strings only when their Specified flag is set.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GearPerkMsg a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted. A subclass instance throws here instead of being
        // written as a plain GearPerkMsg and losing its extra members.
        if (a.GetType() != typeof(Assets.Code.Model.Proto.Content.GearPerkMsg))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GearPerkMsg), a.GetType());
        }
        // A null list writes nothing, and so does an empty one. Each element gets its own field-1
        // header, so three conditions produce three separate length-prefixed records.
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg> conditions = a.conditions;
        if (conditions != null)
        {
            using (System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg>.Enumerator enumerator = conditions.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.GearPerkConditionMsg gearPerkConditionMsg = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                    // once the nested Write has finished. The two calls must bracket exactly one
                    // nested Write.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(gearPerkConditionMsg, b);
                    Write(gearPerkConditionMsg, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        // drawProbability goes out as Fixed32, four bytes after header byte 21, which is (2 << 3)
        // | 5. When the flag is clear the field is left out, even if the value is non-zero.
        if (a.drawProbabilitySpecified)
        {
            float num = a.drawProbability;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(num, b);
        }
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg> effects = a.effects;
        if (effects != null)
        {
            using (System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg>.Enumerator enumerator = effects.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.GearPerkEffectMsg gearPerkEffectMsg = enumerator.Current;
                    // Effects use field 3 and are written the same way as conditions: one header
                    // and one sub-item per element, in list order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(gearPerkEffectMsg, b);
                    Write(gearPerkEffectMsg, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EffectAmountMsg> effectsAmount = a.effectsAmount;
        if (effectsAmount != null)
        {
            using (System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EffectAmountMsg>.Enumerator enumerator = effectsAmount.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.EffectAmountMsg effectAmountMsg = enumerator.Current;
                    // Effect amounts use field 4 with the same per-element sub-item layout as the
                    // two lists above.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(effectAmountMsg, b);
                    Write(effectAmountMsg, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        Assets.Code.Model.Proto.Content.AssetBundleEntryMsg iconAssetBundleEntry = a.iconAssetBundleEntry;
        // The icon entry is a single optional nested message: it is written only when the
        // reference is set, and it has no Specified flag.
        if (iconAssetBundleEntry != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(iconAssetBundleEntry, b);
            Write(iconAssetBundleEntry, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // A string field is written only when its flag is set and its value is not null. A set
        // flag with a null id writes nothing, so the field does not come back after a round trip.
        if (a.idSpecified)
        {
            string text = a.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(text, b);
            }
        }
        if (a.translationIdSpecified)
        {
            string text2 = a.translationId;
            if (text2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(text2, b);
            }
        }
        // Unknown fields kept from an earlier read are written after all known fields, so they
        // come through a read-then-write cycle unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a GearPerkMsg by dispatching on field number through a chain of checks, creating the
    /// instance lazily the same way the effect reader does. Fields 1, 3 and 4 are repeated nested
    /// messages, field 5 is a nested message merged into the existing one, field 2 is a float, and
    /// fields 6 and 7 are strings.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearPerkMsg Read(Assets.Code.Model.Proto.Content.GearPerkMsg a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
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
                                        if (a == null)
                                        {
                                            ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkMsg(), b);
                                        }
                                        // Field numbers above 7, or any number not handled above,
                                        // land here and are kept as raw extension data.
                                        b.AppendExtensionData(a);
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkMsg(), b);
                                        }
                                        // The translation id is only assigned when ReadString
                                        // returns a value, but the Specified flag is set either
                                        // way once field 7 has been seen.
                                        string text = b.ReadString();
                                        if (text != null)
                                        {
                                            a.translationId = text;
                                        }
                                        a.translationIdSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkMsg(), b);
                                    }
                                    // Field 6 follows the same rule as field 7: the id is assigned
                                    // when a value comes back, and idSpecified is marked because
                                    // the field was present.
                                    string text2 = b.ReadString();
                                    if (text2 != null)
                                    {
                                        a.id = text2;
                                    }
                                    a.idSpecified = true;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkMsg(), b);
                                }
                                // The existing icon entry is passed in so a second field-5
                                // occurrence merges into it. The reference is replaced only when
                                // the nested Read returns an object.
                                Assets.Code.Model.Proto.Content.AssetBundleEntryMsg assetBundleEntryMsg = a.iconAssetBundleEntry;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                Assets.Code.Model.Proto.Content.AssetBundleEntryMsg assetBundleEntryMsg2 = ProtoSerializer.Read(assetBundleEntryMsg, b);
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                Assets.Code.Model.Proto.Content.AssetBundleEntryMsg assetBundleEntryMsg3 = assetBundleEntryMsg2;
                                if (assetBundleEntryMsg3 != null)
                                {
                                    a.iconAssetBundleEntry = assetBundleEntryMsg3;
                                }
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkMsg(), b);
                            }
                            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EffectAmountMsg> effectsAmount = a.effectsAmount;
                            if (effectsAmount == null)
                            {
                                effectsAmount = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EffectAmountMsg>();
                                a.effectsAmount = effectsAmount;
                            }
                            // The field number is saved so that TryReadFieldHeader keeps consuming
                            // headers only while they repeat field 4 back to back. A different
                            // field number ends the inner loop and goes back to the outer
                            // dispatch.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                // Each element is read with a null target, so every occurrence
                                // becomes a fresh EffectAmountMsg instead of merging into an
                                // earlier one.
                                Assets.Code.Model.Proto.Content.EffectAmountMsg effectAmountMsg = ProtoSerializer.Read((Assets.Code.Model.Proto.Content.EffectAmountMsg)null, b);
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                effectsAmount.Add(effectAmountMsg);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkMsg(), b);
                        }
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg> effects = a.effects;
                        if (effects == null)
                        {
                            effects = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkEffectMsg>();
                            a.effects = effects;
                        }
                        // Effects, field 3, are read the same way: consecutive field-3 headers are
                        // taken in one pass, one fresh GearPerkEffectMsg per occurrence, in wire
                        // order.
                        int fieldNumber2 = b.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            // This call goes to the GearPerkEffectMsg Read at the top of this
                            // class. Because the target is null, that method creates the instance
                            // itself.
                            Assets.Code.Model.Proto.Content.GearPerkEffectMsg gearPerkEffectMsg = ProtoSerializer.Read((Assets.Code.Model.Proto.Content.GearPerkEffectMsg)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                            effects.Add(gearPerkEffectMsg);
                        }
                        while (b.TryReadFieldHeader(fieldNumber2));
                    }
                }
                else
                {
                    if (a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkMsg(), b);
                    }
                    // drawProbability is read as four fixed bytes and marked specified, which
                    // mirrors the Fixed32 write of field 2.
                    float drawProbability = b.ReadSingle();
                    a.drawProbability = drawProbability;
                    a.drawProbabilitySpecified = true;
                }
            }
            else
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkMsg(), b);
                }
                System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg> conditions = a.conditions;
                if (conditions == null)
                {
                    conditions = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkConditionMsg>();
                    a.conditions = conditions;
                }
                // Conditions, field 1, use the same batching: a run of consecutive field-1 headers
                // is read here, one new GearPerkConditionMsg for each.
                int fieldNumber3 = b.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                    Assets.Code.Model.Proto.Content.GearPerkConditionMsg gearPerkConditionMsg = ProtoSerializer.Read((Assets.Code.Model.Proto.Content.GearPerkConditionMsg)null, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    conditions.Add(gearPerkConditionMsg);
                }
                while (b.TryReadFieldHeader(fieldNumber3));
            }
        }
        // A message with no fields still yields an empty GearPerkMsg rather than null.
        if (a == null)
        {
            ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearPerkMsg(), b);
        }
        return a;
    }

    /// <summary>
    /// Writes a GearShuffleMsg as fields 1 to 5 in order, followed by extension data. Each scalar
    /// or string depends on its Specified flag, and the price is written only when it is not null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GearShuffleMsg a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Assets.Code.Model.Proto.Content.GearShuffleMsg))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GearShuffleMsg), a.GetType());
        }
        // amount is written as a varint. Small non-negative counts take one byte, for example 3
        // becomes header 8 then 3, while a negative int32 is sign-extended to ten bytes.
        if (a.amountSpecified)
        {
            int num = a.amount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        if (a.freeIfEmptySpecified)
        {
            // A bool goes out as a varint 0 or 1 under field 2, and only when freeIfEmptySpecified
            // is set, so a false value that was explicitly set is still sent.
            bool num = a.freeIfEmpty;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(num, b);
        }
        if (a.idSpecified)
        {
            string text = a.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(text, b);
            }
        }
        // minimalRarity is stored and sent as a string, under the same flag-and-non-null rule as
        // id.
        if (a.minimalRaritySpecified)
        {
            string text2 = a.minimalRarity;
            if (text2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(text2, b);
            }
        }
        Assets.Code.Model.Proto.Content.PriceModelMsg price = a.price;
        if (price != null)
        {
            // The price is a nested PriceModelMsg, length-prefixed under field 5 and written by
            // its own Write overload.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(price, b);
            ProtoSerializer.Write(price, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // Extension data captured on read goes out last, after field 5.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a GearShuffleMsg with the same lazy creation and flag-setting pattern. The nested
    /// price merges into any existing price, unknown fields go to extension data, and an empty
    /// message still returns a new instance.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearShuffleMsg Read(Assets.Code.Model.Proto.Content.GearShuffleMsg a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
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
                                if (a == null)
                                {
                                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), b);
                                }
                                // Any field number outside 1 to 5 is kept raw on a for the next
                                // write.
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), b);
                                }
                                // Passing the current price lets repeated field-5 occurrences
                                // merge, and a null result leaves the existing price in place.
                                Assets.Code.Model.Proto.Content.PriceModelMsg priceModelMsg = a.price;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                Assets.Code.Model.Proto.Content.PriceModelMsg priceModelMsg2 = ProtoSerializer.Read(priceModelMsg, b);
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                Assets.Code.Model.Proto.Content.PriceModelMsg priceModelMsg3 = priceModelMsg2;
                                if (priceModelMsg3 != null)
                                {
                                    a.price = priceModelMsg3;
                                }
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), b);
                            }
                            // The rarity string is assigned only when a value comes back, but the
                            // presence flag is set whenever field 4 is seen.
                            string text = b.ReadString();
                            if (text != null)
                            {
                                a.minimalRarity = text;
                            }
                            a.minimalRaritySpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), b);
                        }
                        string text2 = b.ReadString();
                        if (text2 != null)
                        {
                            a.id = text2;
                        }
                        a.idSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), b);
                    }
                    // ReadBoolean decodes the varint and sets the flag, so a field sent as false
                    // still counts as specified.
                    bool freeIfEmpty = b.ReadBoolean();
                    a.freeIfEmpty = freeIfEmpty;
                    a.freeIfEmptySpecified = true;
                }
            }
            else
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), b);
                }
                // ReadInt32 reverses the varint write, including the ten-byte form used for
                // negative amounts.
                int amount = b.ReadInt32();
                a.amount = amount;
                a.amountSpecified = true;
            }
        }
        // With no fields on the wire, the reader still returns a default GearShuffleMsg.
        if (a == null)
        {
            ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearShuffleMsg(), b);
        }
        return a;
    }

    /// <summary>
    /// Writes a GearUpgradeMsg as fields 1 to 6: two floats, an int, an id, and two repeated string
    /// lists. The lists are written unpacked, with one header per string, and extension data
    /// follows at the end.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GearUpgradeMsg a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(Assets.Code.Model.Proto.Content.GearUpgradeMsg))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GearUpgradeMsg), a.GetType());
        }
        // damageBonus goes out as Fixed32, four bytes after header 13, which is (1 << 3) | 5, and
        // only when its flag is set.
        if (a.damageBonusSpecified)
        {
            float num = a.damageBonus;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(num, b);
        }
        if (a.idSpecified)
        {
            string text = a.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(text, b);
            }
        }
        // Each perk string gets its own field-3 header in list order. A null list writes nothing,
        // and there is no flag to check for a list.
        System.Collections.Generic.List<string> perk = a.perk;
        if (perk != null)
        {
            using (System.Collections.Generic.List<string>.Enumerator enumerator = perk.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string text = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(text, b);
                }
            }
        }
        if (a.probabilityBonusSpecified)
        {
            float num = a.probabilityBonus;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(num, b);
        }
        // profficiencyNeeded is written as a varint under field 5, using the name exactly as it
        // stands.
        if (a.profficiencyNeededSpecified)
        {
            int num = a.profficiencyNeeded;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // Shuffle strings use field 6 in the same one-header-per-element layout as perk.
        System.Collections.Generic.List<string> shuffles = a.shuffles;
        if (shuffles != null)
        {
            using (System.Collections.Generic.List<string>.Enumerator enumerator = shuffles.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string text = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(text, b);
                }
            }
        }
        // Unknown fields from an earlier read go out after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a GearUpgradeMsg by dispatching on field number, creating the instance lazily. Scalar
    /// fields are stored with their Specified flags set, runs of repeated string fields are read in
    /// one inner loop each, and unmatched fields are kept as extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GearUpgradeMsg Read(Assets.Code.Model.Proto.Content.GearUpgradeMsg a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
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
                                    if (a == null)
                                    {
                                        ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), b);
                                    }
                                    // Numbers above 6 and any other unmatched field are kept raw
                                    // on a.
                                    b.AppendExtensionData(a);
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), b);
                                    }
                                    System.Collections.Generic.List<string> shuffles = a.shuffles;
                                    if (shuffles == null)
                                    {
                                        shuffles = new System.Collections.Generic.List<string>();
                                        a.shuffles = shuffles;
                                    }
                                    // The inner loop takes consecutive field-6 strings in a single
                                    // pass. If another field sits between two shuffle entries, the
                                    // outer loop comes back here for the second run.
                                    int fieldNumber = b.FieldNumber;
                                    do
                                    {
                                        // Each string is read straight from the length-delimited
                                        // payload and added in wire order. Duplicates are kept,
                                        // because nothing here removes them.
                                        shuffles.Add(b.ReadString());
                                    }
                                    while (b.TryReadFieldHeader(fieldNumber));
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), b);
                                }
                                // The required proficiency is a plain varint int32 with no range
                                // check, and its flag is marked so a later Write sends it again.
                                int profficiencyNeeded = b.ReadInt32();
                                a.profficiencyNeeded = profficiencyNeeded;
                                a.profficiencyNeededSpecified = true;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), b);
                            }
                            // probabilityBonus is read as four fixed bytes, matching the Fixed32
                            // write of field 4.
                            float probabilityBonus = b.ReadSingle();
                            a.probabilityBonus = probabilityBonus;
                            a.probabilityBonusSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), b);
                        }
                        System.Collections.Generic.List<string> perk = a.perk;
                        if (perk == null)
                        {
                            perk = new System.Collections.Generic.List<string>();
                            a.perk = perk;
                        }
                        // Perk strings, field 3, are read in consecutive runs with the same
                        // TryReadFieldHeader loop used for shuffles.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            perk.Add(b.ReadString());
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), b);
                    }
                    // The id is assigned only when a value is read, and idSpecified is set because
                    // field 2 was present.
                    string text = b.ReadString();
                    if (text != null)
                    {
                        a.id = text;
                    }
                    a.idSpecified = true;
                }
            }
            else
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), b);
                }
                // damageBonus is read from four fixed bytes and marked specified.
                float damageBonus = b.ReadSingle();
                a.damageBonus = damageBonus;
                a.damageBonusSpecified = true;
            }
        }
        // An upgrade message with no fields still comes back as a new, empty GearUpgradeMsg.
        if (a == null)
        {
            ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.Content.GearUpgradeMsg(), b);
        }
        return a;
    }
}
