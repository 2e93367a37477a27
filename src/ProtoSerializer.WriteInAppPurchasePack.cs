/*
 * Writes an InAppPurchasePackMsg in protobuf wire format, with twelve fields in ascending
 * field-number order. The booleans, ints, strings and two enums are each gated by a Specified
 * flag, and strings also need a non-null value. The three asset-bundle entries are nested messages
 * written whenever they are non-null, each handed to the Write overload for its own type. Unknown
 * fields stored on the object are appended last.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(global::Assets.Code.Model.Proto.Content.InAppPurchasePackMsg obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact InAppPurchasePackMsg type passes. Derived instances throw rather than
            // lose their extra members.
            if (((object)obj.GetType()) != typeof(global::Assets.Code.Model.Proto.Content.InAppPurchasePackMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.InAppPurchasePackMsg), obj.GetType());
            // Booleans go out as a varint 0 or 1 under field 1, tag byte 0x08. A false value is
            // still written when bestOfferSpecified is set.
            if (obj.bestOfferSpecified)
            {
                var
        val = obj.bestOffer;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // String fields such as frameColor, id, reward and translationId are skipped when
            // their flag is set but the value is null, so the flag alone does not guarantee
            // output.
            if (obj.frameColorSpecified)
            {
                var
        val = obj.frameColor;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if (obj.idSpecified)
            {
                var
        val = obj.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            {
                // The asset-bundle entries have no Specified flags. Presence is decided only by
                // the reference being non-null.
                var
        val = obj.largeIconAssetBundleEntry;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    // The nested message is length-prefixed. StartSubItem reserves the prefix and
                    // EndSubItem fills in the byte count once the inner Write has finished.
                    var t = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(t, writer);
                }
            }
            {
                var
        val = obj.modelAssetBundleEntry;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    var t = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(t, writer);
                }
            }
            if (obj.mostPopularSpecified)
            {
                var
        val = obj.mostPopular;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (obj.orderSpecified)
            {
                var
        val = obj.order;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (obj.rewardSpecified)
            {
                var
        val = obj.reward;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            {
                var
        val = obj.smallIconAssetBundleEntry;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    var t = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(t, writer);
                }
            }
            // Store is field 10, and its header byte is (10 << 3) | 0 = 80.
            if (obj.storeSpecified)
            {
                var
        val = obj.store;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                switch (val)
                {
                    // Stores map to explicit wire numbers 0 to 3, and Undefined is written as 4
                    // rather than 0. An unlisted value throws after its header has been written.
                    case global::Assets.Code.Model.Proto.Content.StoreEnumProto.ApplePopupStore:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.StoreEnumProto.GooglePopupStore:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.StoreEnumProto.CrossPromotionPopupStore:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.StoreEnumProto.RafPopupStore:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.StoreEnumProto.Undefined:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            if (obj.translationIdSpecified)
            {
                var
        val = obj.translationId;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // The pack type maps Normal, Offers, PromotionStore and WinbackStore to 0 to 3 under
            // field 12. Any other value throws.
            if (obj.typeSpecified)
            {
                var
        val = obj.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                switch (val)
                {
                    case global::Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.Normal:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.Offers:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.PromotionStore:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.WinbackStore:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            // Extension data kept from an earlier read is written after field 12, so unknown
            // fields from a newer schema are not lost on re-serialization.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
