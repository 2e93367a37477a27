/*
 * Converts the game's proto model objects to and from protobuf bytes with one Write and one Read
 * routine per type, hosted on a protobuf-net TypeModel. Each Write checks the exact runtime type
 * and emits known fields in ascending field-number order. It wraps each child message in a
 * length-prefixed sub-item, calls the matching Write overload for it, and then re-emits any
 * unknown fields stored on the object. Each Read loops over field headers and creates its target
 * object lazily. It dispatches nested messages to the matching Read overload and keeps
 * unrecognized fields as extension data. The overloads call one another recursively, so writing a
 * ClaimableReward walks down through its parts, booster info, asset bundles and items over the
 * same writer or reader.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;

#pragma warning disable CS1591, CS0612
#pragma warning disable 414

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges wire fields into obj when a non-null object is passed, or into a new one otherwise,
    /// and never returns null. Example: bytes 0x08 0x01 set result to true, because tag 8 is
    /// (1&lt;&lt;3)|0, field 1 as a varint. Bytes 0x12 0x03 followed by three characters set
    /// fishId, because tag 0x12 is (2&lt;&lt;3)|2, field 2 length-delimited.
    /// </summary>
    private static ChosenDuelFishMessage Read(ChosenDuelFishMessage obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields 0 at the end of the current sub-item or stream, which ends the
        // loop. Real field numbers are always positive.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The object is created only when a field actually arrives. NoteObject registers
                // the new instance with the reader before its fields are filled in. The same
                // pattern repeats in every Read below.
                if (obj == null) { ChosenDuelFishMessage created = new ChosenDuelFishMessage(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                bool result = reader.ReadBoolean();
                obj.result = result;
                continue;
            }
            if (field == 2)
            {
                if (obj == null) { ChosenDuelFishMessage created = new ChosenDuelFishMessage(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                string fishId = reader.ReadString();
                // When the read string is null, the assignment is skipped, so any fishId already
                // on a passed-in object stays.
                if (fishId != null) { obj.fishId = fishId; }
                continue;
            }
            // Any field number other than 1 or 2 is stored as extension data on the object, so a
            // later Write can send it back out.
            if (obj == null) { ChosenDuelFishMessage created = new ChosenDuelFishMessage(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        // A message with no fields at all still produces a fresh default object rather than null.
        if (obj == null) { ChosenDuelFishMessage created = new ChosenDuelFishMessage(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    private static void Write(ClaimableReward obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance throws here, because this routine
        // writes only the base type's fields and would drop the rest.
        if (ReferenceEquals(obj.GetType(), typeof(ClaimableReward)) == false) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimableReward), obj.GetType());
        long id = obj.id;
        // The id is written even when it is 0. Example: id 300 becomes tag 0x08 followed by varint
        // bytes 0xAC 0x02, where 0x2C plus the continuation bit is followed by 300>>7 = 2.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(id, writer);
        ParametrizedTranslation description = obj.description;
        // A null description writes nothing, so the field is simply absent on the wire.
        if (description != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem give the nested message its length prefix. Each token
            // must go back to its own EndSubItem, in strict last-in, first-out order, or the outer
            // lengths come out wrong.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(description, writer);
            ProtoSerializer.Write(description, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ClaimableRewardPart mainPart = obj.mainPart;
        if (mainPart != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(mainPart, writer);
            ProtoSerializer.Write(mainPart, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        List<ClaimableRewardPart> boosters = obj.boosters;
        if (boosters != null)
        {
            List<ClaimableRewardPart> boosterList = boosters;
            // Every element goes out as its own field-4 entry, as a repeated field and not a
            // packed one. An empty list and a null list both produce no bytes.
            foreach (ClaimableRewardPart booster in boosterList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(booster, writer);
                ProtoSerializer.Write(booster, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<ClaimableRewardPart> randomLures = obj.randomLures;
        if (randomLures != null)
        {
            List<ClaimableRewardPart> randomLureList = randomLures;
            foreach (ClaimableRewardPart randomLure in randomLureList)
            {
                // Random lures follow the same repeated layout under field 5, written after all
                // the boosters.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(randomLure, writer);
                ProtoSerializer.Write(randomLure, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields captured by Read are appended after the known ones. A round trip
        // therefore keeps them, though possibly in a different position.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills a ClaimableReward in whatever field order the bytes arrive and returns it. A null obj
    /// leads to a new instance, so the result is never null.
    /// </summary>
    private static ClaimableReward Read(ClaimableReward obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null) { ClaimableReward created = new ClaimableReward(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                long id = reader.ReadInt64();
                obj.id = id;
                continue;
            }
            if (field == 2)
            {
                if (obj == null) { ClaimableReward created = new ClaimableReward(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                ParametrizedTranslation existing = obj.description;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The current description is passed in, so a repeated field 2 merges into the same
                // object instead of replacing it, following protobuf merge rules.
                ParametrizedTranslation description = ProtoSerializer.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (description != null) { obj.description = description; }
                continue;
            }
            if (field == 3)
            {
                if (obj == null) { ClaimableReward created = new ClaimableReward(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                ClaimableRewardPart existing = obj.mainPart;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Same merge-into-existing approach for the main part. A null result leaves
                // mainPart as it was.
                ClaimableRewardPart mainPart = ProtoSerializer.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (mainPart != null) { obj.mainPart = mainPart; }
                continue;
            }
            if (field == 4)
            {
                if (obj == null) { ClaimableReward created = new ClaimableReward(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                List<ClaimableRewardPart> boosters = obj.boosters;
                if (boosters == null) boosters = obj.boosters = new List<ClaimableRewardPart>();
                // The current field number is captured so the do-while keeps taking back-to-back
                // field-4 entries. For a field sequence of 4, 4, 1, 4, it reads two parts, stops
                // at field 1, and the outer loop later takes the last 4 as a separate run.
                int listField = reader.FieldNumber;
                do
                {
                    List<ClaimableRewardPart> target = boosters;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A null seed makes every list element a fresh ClaimableRewardPart rather than
                    // merging into an earlier element.
                    ClaimableRewardPart booster = ProtoSerializer.Read((ClaimableRewardPart)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(booster);
                } while (reader.TryReadFieldHeader(listField));
                continue;
            }
            if (field == 5)
            {
                if (obj == null) { ClaimableReward created = new ClaimableReward(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                List<ClaimableRewardPart> randomLures = obj.randomLures;
                if (randomLures == null) randomLures = obj.randomLures = new List<ClaimableRewardPart>();
                // Same run-of-consecutive-entries reading as boosters, here for field 5.
                int listField = reader.FieldNumber;
                do
                {
                    List<ClaimableRewardPart> target = randomLures;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    ClaimableRewardPart randomLure = ProtoSerializer.Read((ClaimableRewardPart)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(randomLure);
                } while (reader.TryReadFieldHeader(listField));
                continue;
            }
            if (obj == null) { ClaimableReward created = new ClaimableReward(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) { ClaimableReward created = new ClaimableReward(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes booster details. The two strings are sent only when their Specified flag is set and
    /// the value is non-null. Each asset bundle is nested only when present.
    /// </summary>
    private static void Write(ClaimableRewardBoosterInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (ReferenceEquals(obj.GetType(), typeof(ClaimableRewardBoosterInfo)) == false) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimableRewardBoosterInfo), obj.GetType());
        // The flag decides presence. An assigned boosterId is not sent unless boosterIdSpecified
        // is also true.
        if (obj.boosterIdSpecified)
        {
            string boosterId = obj.boosterId;
            if (boosterId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(boosterId, writer);
            }
        }
        AssetBundle model = obj.model;
        if (model != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(model, writer);
            // Asset bundles are written through their own Write overload inside a sub-item. The
            // model, small icon and large icon use fields 2, 3 and 4.
            ProtoSerializer.Write(model, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        AssetBundle smallIcon = obj.smallIcon;
        if (smallIcon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(smallIcon, writer);
            ProtoSerializer.Write(smallIcon, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        AssetBundle largeIcon = obj.largeIcon;
        if (largeIcon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(largeIcon, writer);
            ProtoSerializer.Write(largeIcon, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // translationId is gated by its own flag in the same way as boosterId, as field 5.
        if (obj.translationIdSpecified)
        {
            string translationId = obj.translationId;
            if (translationId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(translationId, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads booster info and sets each Specified flag when its field appears. A read-then-write
    /// round trip therefore sends those strings back out.
    /// </summary>
    private static ClaimableRewardBoosterInfo Read(ClaimableRewardBoosterInfo obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null) { ClaimableRewardBoosterInfo created = new ClaimableRewardBoosterInfo(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                string boosterId = reader.ReadString();
                if (boosterId != null) { obj.boosterId = boosterId; }
                // The flag is set even when the null check above skipped the assignment. Whatever
                // value the object already held then counts as specified.
                obj.boosterIdSpecified = true;
                continue;
            }
            if (field == 2)
            {
                if (obj == null) { ClaimableRewardBoosterInfo created = new ClaimableRewardBoosterInfo(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                AssetBundle existing = obj.model;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The existing bundle is handed in for merging, as with the description in
                // ClaimableReward.
                AssetBundle model = ProtoSerializer.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (model != null) { obj.model = model; }
                continue;
            }
            if (field == 3)
            {
                if (obj == null) { ClaimableRewardBoosterInfo created = new ClaimableRewardBoosterInfo(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                AssetBundle existing = obj.smallIcon;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                AssetBundle smallIcon = ProtoSerializer.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (smallIcon != null) { obj.smallIcon = smallIcon; }
                continue;
            }
            if (field == 4)
            {
                if (obj == null) { ClaimableRewardBoosterInfo created = new ClaimableRewardBoosterInfo(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                AssetBundle existing = obj.largeIcon;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                AssetBundle largeIcon = ProtoSerializer.Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (largeIcon != null) { obj.largeIcon = largeIcon; }
                continue;
            }
            if (field == 5)
            {
                if (obj == null) { ClaimableRewardBoosterInfo created = new ClaimableRewardBoosterInfo(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                string translationId = reader.ReadString();
                if (translationId != null) { obj.translationId = translationId; }
                // Marks translationId as present, mirroring the write-side check, so Write will
                // emit it.
                obj.translationIdSpecified = true;
                continue;
            }
            // Fields above 5, for example, land in extension data rather than being dropped.
            if (obj == null) { ClaimableRewardBoosterInfo created = new ClaimableRewardBoosterInfo(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) { ClaimableRewardBoosterInfo created = new ClaimableRewardBoosterInfo(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes an item. id is left out when null, and amount is always written.
    /// </summary>
    private static void Write(ClaimableRewardItem obj, ProtoBuf.ProtoWriter writer)
    {
        if (ReferenceEquals(obj.GetType(), typeof(ClaimableRewardItem)) == false) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimableRewardItem), obj.GetType());
        string id = obj.id;
        if (id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(id, writer);
        }
        int amount = obj.amount;
        // Example: amount 5 is tag 0x10, which is (2<<3)|0, followed by 0x05. A negative int32 is
        // sign-extended to 64 bits on the wire and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads an item by merging into obj or into a new instance. A missing amount stays at whatever
    /// the object held, 0 for a new one.
    /// </summary>
    private static ClaimableRewardItem Read(ClaimableRewardItem obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null) { ClaimableRewardItem created = new ClaimableRewardItem(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                string id = reader.ReadString();
                // A null id is not stored, so an existing id survives.
                if (id != null) { obj.id = id; }
                continue;
            }
            if (field == 2)
            {
                if (obj == null) { ClaimableRewardItem created = new ClaimableRewardItem(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
                int amount = reader.ReadInt32();
                obj.amount = amount;
                continue;
            }
            if (obj == null) { ClaimableRewardItem created = new ClaimableRewardItem(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
            reader.AppendExtensionData(obj);
        }
        if (obj == null) { ClaimableRewardItem created = new ClaimableRewardItem(); ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes a reward part. id and isClaimed always go out, then the optional booster info, then
    /// seven repeated lists as fields 4 to 10. Each element is nested as its own sub-item.
    /// </summary>
    private static void Write(ClaimableRewardPart obj, ProtoBuf.ProtoWriter writer)
    {
        if (ReferenceEquals(obj.GetType(), typeof(ClaimableRewardPart)) == false) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ClaimableRewardPart), obj.GetType());
        int id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        bool isClaimed = obj.isClaimed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // isClaimed is sent even when false, as tag 0x10 followed by byte 0x00, so readers always
        // see an explicit value.
        ProtoBuf.ProtoWriter.WriteBoolean(isClaimed, writer);
        ClaimableRewardBoosterInfo boosterInfo = obj.boosterInfo;
        if (boosterInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(boosterInfo, writer);
            // Booster info is nested through its own overload, which in turn nests its asset
            // bundles. One call here can therefore open sub-items three levels deep.
            ProtoSerializer.Write(boosterInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        List<ClaimableRewardItem> lures = obj.lures;
        if (lures != null)
        {
            List<ClaimableRewardItem> lureList = lures;
            foreach (ClaimableRewardItem lure in lureList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(lure, writer);
                ProtoSerializer.Write(lure, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<ClaimableRewardItem> buffs = obj.buffs;
        if (buffs != null)
        {
            List<ClaimableRewardItem> buffList = buffs;
            foreach (ClaimableRewardItem buff in buffList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(buff, writer);
                ProtoSerializer.Write(buff, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // resources holds a different element type, so the static element type routes each entry
        // to the ClaimableRewardResourceItem Write overload.
        List<ClaimableRewardResourceItem> resources = obj.resources;
        if (resources != null)
        {
            List<ClaimableRewardResourceItem> resourceList = resources;
            foreach (ClaimableRewardResourceItem resource in resourceList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(resource, writer);
                ProtoSerializer.Write(resource, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<ClaimableRewardItem> gears = obj.gears;
        if (gears != null)
        {
            List<ClaimableRewardItem> gearList = gears;
            foreach (ClaimableRewardItem gear in gearList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(gear, writer);
                ProtoSerializer.Write(gear, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // premiumGears shares the item layout with lures, buffs and gears. Only the field number,
        // 8, tells them apart on the wire.
        List<ClaimableRewardItem> premiumGears = obj.premiumGears;
        if (premiumGears != null)
        {
            List<ClaimableRewardItem> premiumGearList = premiumGears;
            foreach (ClaimableRewardItem premiumGear in premiumGearList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(premiumGear, writer);
                ProtoSerializer.Write(premiumGear, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<ClaimableRewardItem> timedBoosters = obj.timedBoosters;
        if (timedBoosters != null)
        {
            List<ClaimableRewardItem> timedBoosterList = timedBoosters;
            foreach (ClaimableRewardItem timedBooster in timedBoosterList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(timedBooster, writer);
                ProtoSerializer.Write(timedBooster, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Draft lures use field 10. Its tag (10<<3)|2 = 82 still fits in one byte, as do all tags
        // for fields up to 15.
        List<ClaimableRewardSingleDraftLures> draftLures = obj.draftLures;
        if (draftLures != null)
        {
            List<ClaimableRewardSingleDraftLures> draftLureList = draftLures;
            foreach (ClaimableRewardSingleDraftLures draftLure in draftLureList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(draftLure, writer);
                ProtoSerializer.Write(draftLure, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes last here too, after all ten known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
