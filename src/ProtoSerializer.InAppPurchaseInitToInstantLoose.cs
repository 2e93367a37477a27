/*
 * Hand-written protobuf-net serializers, one Write and one Read per message type. Each Write
 * checks the exact runtime type, emits known fields in field-number order, then appends any stored
 * extension data. Each Read loops over field headers until the reader returns zero, creating the
 * instance lazily and registering it through NoteObject. Unrecognized fields go into the
 * instance's extension data so they can be written out again. Store enums map explicitly between
 * named values and the integers 0 to 4, and any other value throws on either side. Nested
 * DuelFishScore messages are framed with StartSubItem and EndSubItem around the DuelFishScore
 * Write and Read overloads.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Fills the instance passed in, or creates one if null is passed. Fields 1 to 3 set result,
    /// itemId and txId. The null check on each string leaves an earlier value in place if
    /// ReadString yields null.
    /// </summary>
    private static InAppPurchaseInitReply Read(InAppPurchaseInitReply instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
        // the loop. Any positive value is a field number.
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
        {
            case 1:
                // Every case repeats this lazy creation so the object exists before its first
                // assignment. NoteObject registers the new object with the reader.
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseInitReply(), source);
                instance.result = source.ReadBoolean();
                break;
            case 2:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseInitReply(), source);
                string str;
                if ((str = source.ReadString()) != null)
                    instance.itemId = str;
                break;
            case 3:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseInitReply(), source);
                string str2;
                if ((str2 = source.ReadString()) != null)
                    instance.txId = str2;
                break;
            default:
                // Unknown field numbers are kept as extension data rather than skipped, so a later
                // Write of this instance can emit them again through AppendExtensionData.
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseInitReply(), source);
                source.AppendExtensionData(instance);
                break;
        }
        // An empty message has no headers, so the loop never runs. This line still creates a
        // default instance, so the method never returns null.
        if (instance == null) { ProtoReader.NoteObject(instance = new InAppPurchaseInitReply(), source); }
        return instance;
    }
    /// <summary>
    /// Writes itemId, store, optional currency and price as fields 1 to 4.
    /// </summary>
    private static void Write(InAppPurchaseInitRequest instance, ProtoWriter dest)
    {
        // The exact-type check rejects subclasses, because this writer knows only the fields of
        // this exact type.
        if (instance.GetType() != typeof(InAppPurchaseInitRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(InAppPurchaseInitRequest), instance.GetType());
        string str;
        // A null itemId omits field 1 entirely, and a reader then leaves itemId at its default.
        if ((str = instance.itemId) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        // The store is always written, even Unknown. Its header goes out before the switch, so an
        // unnamed value throws with the header already written to dest.
        Store val = instance.store;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // For example, Store.GooglePlay is written as 2, and the matching Read maps 2 back to
        // Store.GooglePlay.
        switch (val) {
            default:
                ProtoWriter.ThrowEnumException(dest, val);
                break;
            case Store.Unknown:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case Store.AppStore:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case Store.GooglePlay:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case Store.Windows:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case Store.Amazon:
                ProtoWriter.WriteInt32(4, dest);
                break;
        }
        // Currency is written only when currencySpecified is true and the value is non-null. If it
        // is specified but null, nothing is emitted, and a reader then sees no field 3 and leaves
        // currencySpecified false.
        if (instance.currencySpecified)
        {
            string str2;
            if ((str2 = instance.currency) != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(str2, dest);
            }
        }
        // Price is always written as an unsigned varint, so 0 is sent explicitly rather than
        // omitted.
        uint num = instance.price;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
        // Extension data kept from an earlier Read goes after all known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the purchase-start request. Each field overwrites the previous value, so a repeated
    /// field keeps its last occurrence.
    /// </summary>
    private static InAppPurchaseInitRequest Read(InAppPurchaseInitRequest instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
        {
            case 1:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseInitRequest(), source);
                string str;
                if ((str = source.ReadString()) != null)
                    instance.itemId = str;
                break;
            case 2:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseInitRequest(), source);
                // The varint is read as a signed 32-bit value. Anything outside 0 to 4, such as 5
                // or -1, throws instead of being cast, so an unknown store fails the whole read.
                int storeValue = source.ReadInt32();
                switch (storeValue)
                {
                    default:
                        source.ThrowEnumException(typeof(Store), storeValue);
                        break;
                    case 0:
                        instance.store = Store.Unknown;
                        break;
                    case 1:
                        instance.store = Store.AppStore;
                        break;
                    case 2:
                        instance.store = Store.GooglePlay;
                        break;
                    case 3:
                        instance.store = Store.Windows;
                        break;
                    case 4:
                        instance.store = Store.Amazon;
                        break;
                }
                break;
            case 3:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseInitRequest(), source);
                string str2;
                if ((str2 = source.ReadString()) != null)
                    instance.currency = str2;
                // currencySpecified marks that field 3 appeared on the wire. It is set even when
                // ReadString returned null and currency stays unchanged.
                instance.currencySpecified = true;
                break;
            case 4:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseInitRequest(), source);
                // Reads price as an unsigned varint, matching the WriteUInt32 in Write.
                instance.price = source.ReadUInt32();
                break;
            default:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseInitRequest(), source);
                source.AppendExtensionData(instance);
                break;
        }
        if (instance == null) { ProtoReader.NoteObject(instance = new InAppPurchaseInitRequest(), source); }
        return instance;
    }
    /// <summary>
    /// result is always written, so false appears on the wire as field 1 with value 0. itemId is
    /// omitted when null.
    /// </summary>
    private static void Write(InAppPurchaseVerifyReceiptReply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(InAppPurchaseVerifyReceiptReply))
            TypeModel.ThrowUnexpectedSubtype(typeof(InAppPurchaseVerifyReceiptReply), instance.GetType());
        bool val = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val, dest);
        string str;
        if ((str = instance.itemId) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads result and itemId. A missing field 1 leaves result at its default, which matches a
    /// written false.
    /// </summary>
    private static InAppPurchaseVerifyReceiptReply Read(InAppPurchaseVerifyReceiptReply instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
        {
            case 1:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptReply(), source);
                instance.result = source.ReadBoolean();
                break;
            case 2:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptReply(), source);
                string str;
                if ((str = source.ReadString()) != null)
                    instance.itemId = str;
                break;
            default:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptReply(), source);
                source.AppendExtensionData(instance);
                break;
        }
        if (instance == null) { ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptReply(), source); }
        return instance;
    }
    /// <summary>
    /// Uses the same field-2 store mapping as the purchase-start request. transactionId and receipt
    /// are omitted when null, and currency and countryCode are also gated by their Specified flags.
    /// </summary>
    private static void Write(InAppPurchaseVerifyReceiptRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(InAppPurchaseVerifyReceiptRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(InAppPurchaseVerifyReceiptRequest), instance.GetType());
        string str;
        if ((str = instance.itemId) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        Store val = instance.store;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        switch (val) {
            default:
                ProtoWriter.ThrowEnumException(dest, val);
                break;
            case Store.Unknown:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case Store.AppStore:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case Store.GooglePlay:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case Store.Windows:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case Store.Amazon:
                ProtoWriter.WriteInt32(4, dest);
                break;
        }
        string str2;
        if ((str2 = instance.transactionId) != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(str2, dest);
        }
        string str3;
        if ((str3 = instance.receipt) != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(str3, dest);
        }
        if (instance.currencySpecified)
        {
            string str4;
            if ((str4 = instance.currency) != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(str4, dest);
            }
        }
        // countryCode follows the currency pattern: field 6 appears only if the flag is set and
        // the string is non-null.
        if (instance.countryCodeSpecified)
        {
            string str5;
            if ((str5 = instance.countryCode) != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(str5, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above field for field. Unknown store values throw exactly as in the
    /// purchase-start request.
    /// </summary>
    private static InAppPurchaseVerifyReceiptRequest Read(InAppPurchaseVerifyReceiptRequest instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
        {
            case 1:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptRequest(), source);
                string str;
                if ((str = source.ReadString()) != null)
                    instance.itemId = str;
                break;
            case 2:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptRequest(), source);
                int storeValue = source.ReadInt32();
                switch (storeValue)
                {
                    default:
                        source.ThrowEnumException(typeof(Store), storeValue);
                        break;
                    case 0:
                        instance.store = Store.Unknown;
                        break;
                    case 1:
                        instance.store = Store.AppStore;
                        break;
                    case 2:
                        instance.store = Store.GooglePlay;
                        break;
                    case 3:
                        instance.store = Store.Windows;
                        break;
                    case 4:
                        instance.store = Store.Amazon;
                        break;
                }
                break;
            case 3:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptRequest(), source);
                string str2;
                if ((str2 = source.ReadString()) != null)
                    instance.transactionId = str2;
                break;
            case 4:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptRequest(), source);
                string str3;
                if ((str3 = source.ReadString()) != null)
                    instance.receipt = str3;
                break;
            case 5:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptRequest(), source);
                string str4;
                if ((str4 = source.ReadString()) != null)
                    instance.currency = str4;
                // Set on the presence of field 5 alone, independent of whether a string was read.
                instance.currencySpecified = true;
                break;
            case 6:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptRequest(), source);
                string str5;
                if ((str5 = source.ReadString()) != null)
                    instance.countryCode = str5;
                // Set on the presence of field 6 alone, so a round trip restores the flag only
                // when the string was actually written.
                instance.countryCodeSpecified = true;
                break;
            default:
                if (instance == null) ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptRequest(), source);
                source.AppendExtensionData(instance);
                break;
        }
        if (instance == null) { ProtoReader.NoteObject(instance = new InAppPurchaseVerifyReceiptRequest(), source); }
        return instance;
    }
    /// <summary>
    /// Each string gets its own field-1 header, so the list is not packed. For example, three
    /// messages produce three header-plus-string pairs, in list order.
    /// </summary>
    private static void Write(InboxOpenedReply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(InboxOpenedReply))
            TypeModel.ThrowUnexpectedSubtype(typeof(InboxOpenedReply), instance.GetType());
        System.Collections.Generic.List<string> colls;
        // A null list writes nothing, which looks the same on the wire as an empty list.
        if ((colls = instance.messagesToShow) != null)
        {
            foreach (string item in colls)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads repeated field 1 and keeps every other field number as extension data.
    /// </summary>
    private static InboxOpenedReply Read(InboxOpenedReply instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
        {
            case 1:
                if (instance == null) ProtoReader.NoteObject(instance = new InboxOpenedReply(), source);
                System.Collections.Generic.List<string> values;
                if ((values = instance.messagesToShow) == null) { values = instance.messagesToShow = new System.Collections.Generic.List<string>(); }
                // The first string's header has already been consumed by the outer loop.
                // TryReadFieldHeader consumes the next header only if it is again field 1, so a
                // run of consecutive entries is read in one pass. A different field number ends
                // the run and is left for the outer loop.
                do { values.Add(source.ReadString()); } while (source.TryReadFieldHeader(source.FieldNumber));
                break;
            default:
                if (instance == null) ProtoReader.NoteObject(instance = new InboxOpenedReply(), source);
                source.AppendExtensionData(instance);
                break;
        }
        if (instance == null) { ProtoReader.NoteObject(instance = new InboxOpenedReply(), source); }
        return instance;
    }
    /// <summary>
    /// This message has no known fields, so only extension data is written. A fresh request
    /// serializes to zero bytes.
    /// </summary>
    private static void Write(InboxOpenedRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(InboxOpenedRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(InboxOpenedRequest), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// There is no switch here because every field is unknown, and each one goes into extension
    /// data.
    /// </summary>
    private static InboxOpenedRequest Read(InboxOpenedRequest instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null) ProtoReader.NoteObject(instance = new InboxOpenedRequest(), source);
            source.AppendExtensionData(instance);
        }
        // An empty payload still yields a non-null instance, which is the usual case for this
        // message.
        if (instance == null) { ProtoReader.NoteObject(instance = new InboxOpenedRequest(), source); }
        return instance;
    }
    /// <summary>
    /// lifeTime is always written as a signed int32 varint. Under standard protobuf encoding, a
    /// negative value takes ten bytes.
    /// </summary>
    private static void Write(InDuelInfo instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(InDuelInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(InDuelInfo), instance.GetType());
        int num = instance.lifeTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        System.Collections.Generic.List<DuelFishScore> ls;
        if ((ls = instance.playerFishScores) != null) {
            foreach (DuelFishScore item in ls) {
                // WireType.String marks a length-prefixed nested message. StartSubItem reserves
                // the length and EndSubItem fills it in, so the nested Write must stay between the
                // paired calls with the same token.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken val = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(val, dest);
            }
        }
        System.Collections.Generic.List<DuelFishScore> ls2;
        if ((ls2 = instance.opponentFishScores) != null) {
            foreach (DuelFishScore item2 in ls2) {
                // Opponent scores use the same framing under field 3, so the two players' lists
                // are kept apart only by field number.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken val = ProtoWriter.StartSubItem(item2, dest);
                Write(item2, dest);
                ProtoWriter.EndSubItem(val, dest);
            }
        }
        System.Collections.Generic.List<string> colls;
        if ((colls = instance.fishInDuelIds) != null)
        {
            foreach (string item3 in colls)
            {
                // Fish ids are written as one field-4 string per element, like the inbox messages.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(item3, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads lifeTime, the two score lists and the fish ids. Other fields go to extension data.
    /// </summary>
    private static InDuelInfo Read(InDuelInfo instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
        {
            case 1:
                if (instance == null) ProtoReader.NoteObject(instance = new InDuelInfo(), source);
                instance.lifeTime = source.ReadInt32();
                break;
            case 2:
                {
                    if (instance == null) ProtoReader.NoteObject(instance = new InDuelInfo(), source);
                    System.Collections.Generic.List<DuelFishScore> values;
                    if ((values = instance.playerFishScores) == null) { values = instance.playerFishScores = new System.Collections.Generic.List<DuelFishScore>(); }
                    // The field number is captured before the loop so TryReadFieldHeader continues
                    // only while the next entry is again field 2.
                    int num2 = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<DuelFishScore> target = values;
                        // StartSubItem reads the length prefix and limits the reader to it. The
                        // nested Read's header loop then stops at the end of that element, and
                        // EndSubItem moves past it.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create a fresh DuelFishScore for each
                        // element instead of reusing one object.
                        DuelFishScore score = Read((DuelFishScore)null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(score);
                    }
                    while (source.TryReadFieldHeader(num2));
                    break;
                }
            case 3:
                {
                    if (instance == null) ProtoReader.NoteObject(instance = new InDuelInfo(), source);
                    System.Collections.Generic.List<DuelFishScore> values2;
                    if ((values2 = instance.opponentFishScores) == null) { values2 = instance.opponentFishScores = new System.Collections.Generic.List<DuelFishScore>(); }
                    // Same repeated-entry loop as field 2, tied to field 3 for the opponent's
                    // scores.
                    int num3 = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<DuelFishScore> target2 = values2;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        DuelFishScore score2 = Read((DuelFishScore)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        target2.Add(score2);
                    }
                    while (source.TryReadFieldHeader(num3));
                    break;
                }
            case 4:
                {
                    if (instance == null) ProtoReader.NoteObject(instance = new InDuelInfo(), source);
                    System.Collections.Generic.List<string> values3;
                    if ((values3 = instance.fishInDuelIds) == null) { values3 = instance.fishInDuelIds = new System.Collections.Generic.List<string>(); }
                    // Consecutive field-4 strings are read in one pass, as in the inbox reply.
                    int num4 = source.FieldNumber;
                    do { values3.Add(source.ReadString()); } while (source.TryReadFieldHeader(num4));
                    break;
                }
            default:
                if (instance == null) ProtoReader.NoteObject(instance = new InDuelInfo(), source);
                source.AppendExtensionData(instance);
                break;
        }
        if (instance == null) { ProtoReader.NoteObject(instance = new InDuelInfo(), source); }
        return instance;
    }
    /// <summary>
    /// result is always emitted as field 1, so false is still sent explicitly.
    /// </summary>
    private static void Write(InstantLooseReply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(InstantLooseReply))
            TypeModel.ThrowUnexpectedSubtype(typeof(InstantLooseReply), instance.GetType());
        bool val = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(val, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the single result field. A payload without field 1 leaves result at its default.
    /// </summary>
    private static InstantLooseReply Read(InstantLooseReply instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
        {
            case 1:
                if (instance == null) ProtoReader.NoteObject(instance = new InstantLooseReply(), source);
                instance.result = source.ReadBoolean();
                break;
            default:
                if (instance == null) ProtoReader.NoteObject(instance = new InstantLooseReply(), source);
                source.AppendExtensionData(instance);
                break;
        }
        if (instance == null) { ProtoReader.NoteObject(instance = new InstantLooseReply(), source); }
        return instance;
    }
    /// <summary>
    /// Like the inbox request, this message carries no known fields and writes only extension data.
    /// </summary>
    private static void Write(InstantLooseRequest instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(InstantLooseRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(InstantLooseRequest), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every incoming field is stored as extension data. An empty payload still returns a new
    /// instance.
    /// </summary>
    private static InstantLooseRequest Read(InstantLooseRequest instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null) ProtoReader.NoteObject(instance = new InstantLooseRequest(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null) { ProtoReader.NoteObject(instance = new InstantLooseRequest(), source); }
        return instance;
    }
}
