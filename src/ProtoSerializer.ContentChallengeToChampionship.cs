/*
 * Converts challenge, reward-tier, championship-bag and championship messages to and from the
 * protobuf wire format, with one Write and one Read overload per message type. Each Write checks
 * the exact runtime type, emits the fields whose Specified flag is set in ascending field-number
 * order, then re-emits any unknown fields the message kept. Each Read loops over field headers
 * until the reader signals the end of the message, creating the instance on first need, and routes
 * unmatched fields into extension data. Nested and repeated messages are wrapped in
 * StartSubItem/EndSubItem pairs and handled by the matching overload for their type, so reading
 * and writing recurse through the message tree.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Emits a ChallengeMsg field by field in ascending tag order 1 to 11. The caller must pass a
    /// non-null value, because GetType is called on it before anything else and would throw a
    /// NullReferenceException on null.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ChallengeMsg value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted, because this overload knows only ChallengeMsg's own
        // fields. A derived instance throws instead of silently losing its extra members.
        if (value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ChallengeMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ChallengeMsg), value.GetType());
        }
        // An int field is written only when its Specified flag is true, so a default 0 with the
        // flag cleared is left out of the output entirely. A 0 with the flag set is still written,
        // which lets a reader tell an explicit zero from an absent value.
        if (value.bucketsSizeSpecified)
        {
            int bucketsSize = value.bucketsSize;
            // The header byte is the field number shifted left by three and combined with the wire
            // type. For field 1 as Varint (0) that gives 1<<3|0 = 8, and for field 2 as String (2)
            // it gives 2<<3|2 = 18. Under the protobuf wire format, a negative int32 written as a
            // plain varint takes ten bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bucketsSize, writer);
        }
        if (value.descriptionSpecified)
        {
            string description = value.description;
            // String fields need both the flag and a non-null value. A flagged field holding null
            // is skipped rather than written, so after a round trip that field comes back with its
            // flag cleared.
            if (description != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(description, writer);
            }
        }
        if (value.durationSpecified)
        {
            int duration = value.duration;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(duration, writer);
        }
        if (value.fishSpecified)
        {
            string fish = value.fish;
            if (fish != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(fish, writer);
            }
        }
        if (value.fisherySpecified)
        {
            string fishery = value.fishery;
            if (fishery != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(fishery, writer);
            }
        }
        if (value.headerSpecified)
        {
            string header = value.header;
            if (header != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(header, writer);
            }
        }
        if (value.idSpecified)
        {
            string id = value.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // Unlike the scalar fields, levels has no Specified flag, so it is written whenever the
        // reference is non-null.
        global::Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg levels = value.levels;
        if (levels != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            // StartSubItem opens a length-delimited region for the nested message, and EndSubItem
            // with the same token closes it and fixes its length. Each Start must be paired with
            // exactly one End, in nesting order, or every later length in the stream is wrong.
            SubItemToken token = ProtoWriter.StartSubItem(levels, writer);
            ProtoSerializer.Write(levels, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.rewardsIdSpecified)
        {
            string rewardsId = value.rewardsId;
            if (rewardsId != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(rewardsId, writer);
            }
        }
        if (value.shopBundleIdSpecified)
        {
            string shopBundleId = value.shopBundleId;
            if (shopBundleId != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                ProtoWriter.WriteString(shopBundleId, writer);
            }
        }
        if (value.topSizeSpecified)
        {
            int topSize = value.topSize;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(topSize, writer);
        }
        // Unknown fields captured earlier by Read are appended after the known ones, so data with
        // tags this code does not handle survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fills a ChallengeMsg from the reader, merging into the given instance when one is passed,
    /// and otherwise building a new one the first time any field arrives. It always returns a
    /// non-null instance, even for an empty message.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ChallengeMsg Read(global::Assets.Code.Model.Proto.Content.ChallengeMsg value, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields can arrive in any order and may repeat, and a repeated scalar field simply
        // overwrites the earlier value.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The nested inequality chain dispatches on the tag number. Tag 1 falls to the
            // outermost else at the bottom, tag 11 to the innermost match, and any other tag
            // reaches the extension-data branch.
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 7)
                                    {
                                        if (field != 8)
                                        {
                                            if (field != 9)
                                            {
                                                if (field != 10)
                                                {
                                                    if (field != 11)
                                                    {
                                                        // The instance is created lazily at each branch, so
                                                        // an instance passed in by the caller is reused, and
                                                        // only a null seed leads to allocation.
                                                        if (value == null)
                                                        {
                                                            value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                                                            // NoteObject registers the newly created instance
                                                            // with the reader as the object under construction
                                                            // for this message.
                                                            ProtoReader.NoteObject(value, reader);
                                                        }
                                                        // The unmatched field is stored on the message
                                                        // rather than dropped, so Write can later append it
                                                        // again.
                                                        reader.AppendExtensionData(value);
                                                        continue;
                                                    }
                                                    if (value == null)
                                                    {
                                                        value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                                                        ProtoReader.NoteObject(value, reader);
                                                    }
                                                    // The value is read as a signed 32-bit varint and
                                                    // the flag is set along with it, so the Write
                                                    // overload will emit it again even when it is 0.
                                                    int topSize = reader.ReadInt32();
                                                    value.topSize = topSize;
                                                    value.topSizeSpecified = true;
                                                }
                                                else
                                                {
                                                    if (value == null)
                                                    {
                                                        value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                                                        ProtoReader.NoteObject(value, reader);
                                                    }
                                                    string shopBundleId = reader.ReadString();
                                                    // A null result leaves any existing string on the
                                                    // instance untouched, but the flag below is still
                                                    // set, so the field counts as present either way.
                                                    if (shopBundleId != null)
                                                    {
                                                        value.shopBundleId = shopBundleId;
                                                    }
                                                    // Setting the flag after reading is what makes Write
                                                    // re-emit this field, because Write skips every
                                                    // string whose flag is false.
                                                    value.shopBundleIdSpecified = true;
                                                }
                                            }
                                            else
                                            {
                                                if (value == null)
                                                {
                                                    value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                                                    ProtoReader.NoteObject(value, reader);
                                                }
                                                string rewardsId = reader.ReadString();
                                                if (rewardsId != null)
                                                {
                                                    value.rewardsId = rewardsId;
                                                }
                                                value.rewardsIdSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (value == null)
                                            {
                                                value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                                                ProtoReader.NoteObject(value, reader);
                                            }
                                            // The current levels object is passed as the seed, so
                                            // a second tag 8 in the same stream merges into the
                                            // first instead of replacing it, following the usual
                                            // protobuf rule for repeated embedded messages.
                                            global::Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg currentLevels = value.levels;
                                            SubItemToken token = ProtoReader.StartSubItem(reader);
                                            global::Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg readLevels = ProtoSerializer.Read(currentLevels, reader);
                                            ProtoReader.EndSubItem(token, reader);
                                            global::Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg levels = readLevels;
                                            // The Read overload for the nested type never returns
                                            // null, so this check always passes in practice, and
                                            // the reference is stored back on the message.
                                            if (levels != null)
                                            {
                                                value.levels = levels;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                                            ProtoReader.NoteObject(value, reader);
                                        }
                                        string id = reader.ReadString();
                                        if (id != null)
                                        {
                                            value.id = id;
                                        }
                                        value.idSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                                        ProtoReader.NoteObject(value, reader);
                                    }
                                    string header = reader.ReadString();
                                    if (header != null)
                                    {
                                        value.header = header;
                                    }
                                    value.headerSpecified = true;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                                    ProtoReader.NoteObject(value, reader);
                                }
                                string fishery = reader.ReadString();
                                if (fishery != null)
                                {
                                    value.fishery = fishery;
                                }
                                value.fisherySpecified = true;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                                ProtoReader.NoteObject(value, reader);
                            }
                            string fish = reader.ReadString();
                            if (fish != null)
                            {
                                value.fish = fish;
                            }
                            value.fishSpecified = true;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                            ProtoReader.NoteObject(value, reader);
                        }
                        int duration = reader.ReadInt32();
                        value.duration = duration;
                        value.durationSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                        ProtoReader.NoteObject(value, reader);
                    }
                    string description = reader.ReadString();
                    if (description != null)
                    {
                        value.description = description;
                    }
                    value.descriptionSpecified = true;
                }
            }
            else
            {
                if (value == null)
                {
                    value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
                    ProtoReader.NoteObject(value, reader);
                }
                int bucketsSize = reader.ReadInt32();
                value.bucketsSize = bucketsSize;
                value.bucketsSizeSpecified = true;
            }
        }
        // This is reached when the stream had no fields at all and no seed was given. Allocating
        // here guarantees callers never receive null.
        if (value == null)
        {
            value = new global::Assets.Code.Model.Proto.Content.ChallengeMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes one reward tier: place bounds as varints on tags 1 and 2, and the reward id as a
    /// string on tag 3. No relation between minPlace and maxPlace is checked, so each is written
    /// only according to its own flag.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg), value.GetType());
        }
        if (value.maxPlaceSpecified)
        {
            int maxPlace = value.maxPlace;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxPlace, writer);
        }
        if (value.minPlaceSpecified)
        {
            int minPlace = value.minPlace;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(minPlace, writer);
        }
        if (value.rewardIdSpecified)
        {
            string rewardId = value.rewardId;
            if (rewardId != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(rewardId, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads one reward tier. Because the collection reader passes a null seed for each element,
    /// every tier in a list is built as a fresh instance through this method.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg Read(global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Tag 1 maps to maxPlace and tag 2 to minPlace, the same order Write uses, so swapping
            // these branches would exchange the two bounds on every round trip.
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (value == null)
                        {
                            value = new global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // A tag other than 1 to 3 is kept as extension data instead of causing an
                        // error.
                        reader.AppendExtensionData(value);
                        continue;
                    }
                    if (value == null)
                    {
                        value = new global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg();
                        ProtoReader.NoteObject(value, reader);
                    }
                    string rewardId = reader.ReadString();
                    if (rewardId != null)
                    {
                        value.rewardId = rewardId;
                    }
                    value.rewardIdSpecified = true;
                }
                else
                {
                    if (value == null)
                    {
                        value = new global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg();
                        ProtoReader.NoteObject(value, reader);
                    }
                    int minPlace = reader.ReadInt32();
                    value.minPlace = minPlace;
                    value.minPlaceSpecified = true;
                }
            }
            else
            {
                if (value == null)
                {
                    value = new global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg();
                    ProtoReader.NoteObject(value, reader);
                }
                int maxPlace = reader.ReadInt32();
                value.maxPlace = maxPlace;
                value.maxPlaceSpecified = true;
            }
        }
        // An empty sub-item still yields a tier object, so a list entry of zero length becomes an
        // instance with all flags cleared rather than a null element.
        if (value == null)
        {
            value = new global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a reward set: its id on tag 1, then each tier as its own tag-2 sub-message. For
    /// example, three tiers produce three separate length-prefixed tag-2 entries, not one packed
    /// block.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ChallengeRewardsMsg value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ChallengeRewardsMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ChallengeRewardsMsg), value.GetType());
        }
        if (value.idSpecified)
        {
            string id = value.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // The rewards list has no Specified flag. A null list writes nothing, and an empty list
        // also writes nothing, so the two cannot be told apart on the wire.
        List<global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg> rewards = value.rewards;
        if (rewards != null)
        {
            foreach (global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg reward in rewards)
            {
                // Each element gets its own header and sub-item wrapper. A null element in the
                // list reaches the Write overload, where GetType throws.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
                ProtoSerializer.Write(reward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a reward set, where the id may come before or after the tier entries. Tier entries
    /// need not be adjacent, because each run of consecutive tag-2 entries is handled when the loop
    /// meets it.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ChallengeRewardsMsg Read(global::Assets.Code.Model.Proto.Content.ChallengeRewardsMsg value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (value == null)
                    {
                        value = new global::Assets.Code.Model.Proto.Content.ChallengeRewardsMsg();
                        ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
                }
                if (value == null)
                {
                    value = new global::Assets.Code.Model.Proto.Content.ChallengeRewardsMsg();
                    ProtoReader.NoteObject(value, reader);
                }
                // When the message already holds a list, new tiers are added to that same list, so
                // reading into an existing instance extends its rewards rather than clearing them
                // first.
                List<global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg> rewards = value.rewards;
                if (rewards == null)
                {
                    rewards = new List<global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg>();
                    value.rewards = rewards;
                }
                // The current tag is captured so the do-while loop can keep consuming entries only
                // while the very next header carries this same number.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // A null seed makes each tier a new object rather than merging successive
                    // tiers into one.
                    global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg item = ProtoSerializer.Read((global::Assets.Code.Model.Proto.Content.ChallengeRewardMsg)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    rewards.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (value == null)
                {
                    value = new global::Assets.Code.Model.Proto.Content.ChallengeRewardsMsg();
                    ProtoReader.NoteObject(value, reader);
                }
                string id = reader.ReadString();
                if (id != null)
                {
                    value.id = id;
                }
                value.idSpecified = true;
            }
        }
        if (value == null)
        {
            value = new global::Assets.Code.Model.Proto.Content.ChallengeRewardsMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a bag fishery entry: amount as a varint on tag 1, then fisheryId, forcedBooster and
    /// id as strings on tags 2 to 4. Each value is written only when its own flag is set and, for
    /// strings, when it is also non-null.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg), value.GetType());
        }
        if (value.amountSpecified)
        {
            int amount = value.amount;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(amount, writer);
        }
        if (value.fisheryIdSpecified)
        {
            string fisheryId = value.fisheryId;
            if (fisheryId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(fisheryId, writer);
            }
        }
        if (value.forcedBoosterSpecified)
        {
            string forcedBooster = value.forcedBooster;
            if (forcedBooster != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(forcedBooster, writer);
            }
        }
        if (value.idSpecified)
        {
            string id = value.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a bag fishery entry. The amount is stored as read, so a negative or zero value passes
    /// through unchanged, and any range rules are left to whatever code uses the entry.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg Read(global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (value == null)
                            {
                                value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg();
                                ProtoReader.NoteObject(value, reader);
                            }
                            reader.AppendExtensionData(value);
                            continue;
                        }
                        if (value == null)
                        {
                            value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg();
                            ProtoReader.NoteObject(value, reader);
                        }
                        string id = reader.ReadString();
                        if (id != null)
                        {
                            value.id = id;
                        }
                        value.idSpecified = true;
                    }
                    else
                    {
                        if (value == null)
                        {
                            value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg();
                            ProtoReader.NoteObject(value, reader);
                        }
                        string forcedBooster = reader.ReadString();
                        if (forcedBooster != null)
                        {
                            value.forcedBooster = forcedBooster;
                        }
                        value.forcedBoosterSpecified = true;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg();
                        ProtoReader.NoteObject(value, reader);
                    }
                    string fisheryId = reader.ReadString();
                    if (fisheryId != null)
                    {
                        value.fisheryId = fisheryId;
                    }
                    value.fisheryIdSpecified = true;
                }
            }
            else
            {
                if (value == null)
                {
                    value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg();
                    ProtoReader.NoteObject(value, reader);
                }
                int amount = reader.ReadInt32();
                value.amount = amount;
                value.amountSpecified = true;
            }
        }
        if (value == null)
        {
            value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a championship bag with the repeated fisheries on tag 1, placed before the id on tag
    /// 2 in ascending tag order. Each fishery is framed as a separate length-delimited sub-message.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ChampionshipBagMsg value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ChampionshipBagMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ChampionshipBagMsg), value.GetType());
        }
        List<global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg> fisheries = value.fisheries;
        if (fisheries != null)
        {
            foreach (global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg fishery in fisheries)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(fishery, writer);
                ProtoSerializer.Write(fishery, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.idSpecified)
        {
            string id = value.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a championship bag. Here tag 1 is the repeated fishery list and tag 2 is the id, the
    /// reverse of the layout in the reward-set message, so the branch bodies are not
    /// interchangeable.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ChampionshipBagMsg Read(global::Assets.Code.Model.Proto.Content.ChampionshipBagMsg value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (value == null)
                    {
                        value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagMsg();
                        ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
                }
                if (value == null)
                {
                    value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagMsg();
                    ProtoReader.NoteObject(value, reader);
                }
                string id = reader.ReadString();
                if (id != null)
                {
                    value.id = id;
                }
                value.idSpecified = true;
            }
            else
            {
                if (value == null)
                {
                    value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagMsg();
                    ProtoReader.NoteObject(value, reader);
                }
                List<global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg> fisheries = value.fisheries;
                if (fisheries == null)
                {
                    fisheries = new List<global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg>();
                    value.fisheries = fisheries;
                }
                // TryReadFieldHeader consumes the next header only when it matches the captured
                // number. For example, tags 1, 1, 2 read two fisheries in one pass and leave tag 2
                // for the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg item = ProtoSerializer.Read((global::Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    fisheries.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        if (value == null)
        {
            value = new global::Assets.Code.Model.Proto.Content.ChampionshipBagMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a championship: baskets on tag 1 as repeated sub-messages, then id on tag 2 and
    /// topSize on tag 3. The baskets list, like the other lists, has no Specified flag and is
    /// written element by element whenever it is non-null.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ChampionshipMsg value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ChampionshipMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ChampionshipMsg), value.GetType());
        }
        List<global::Assets.Code.Model.Proto.Content.BasketMsg> baskets = value.baskets;
        if (baskets != null)
        {
            foreach (global::Assets.Code.Model.Proto.Content.BasketMsg basket in baskets)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(basket, writer);
                // Each basket is written by the overload for its own type, inside a sub-item whose
                // length is fixed when EndSubItem runs.
                ProtoSerializer.Write(basket, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.idSpecified)
        {
            string id = value.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        if (value.topSizeSpecified)
        {
            int topSize = value.topSize;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(topSize, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a championship, dispatching on tags 1 to 3 and keeping every other tag as extension
    /// data. topSize is taken as a signed 32-bit value with no range check.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ChampionshipMsg Read(global::Assets.Code.Model.Proto.Content.ChampionshipMsg value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (value == null)
                        {
                            value = new global::Assets.Code.Model.Proto.Content.ChampionshipMsg();
                            ProtoReader.NoteObject(value, reader);
                        }
                        reader.AppendExtensionData(value);
                        continue;
                    }
                    if (value == null)
                    {
                        value = new global::Assets.Code.Model.Proto.Content.ChampionshipMsg();
                        ProtoReader.NoteObject(value, reader);
                    }
                    int topSize = reader.ReadInt32();
                    value.topSize = topSize;
                    value.topSizeSpecified = true;
                }
                else
                {
                    if (value == null)
                    {
                        value = new global::Assets.Code.Model.Proto.Content.ChampionshipMsg();
                        ProtoReader.NoteObject(value, reader);
                    }
                    string id = reader.ReadString();
                    if (id != null)
                    {
                        value.id = id;
                    }
                    value.idSpecified = true;
                }
            }
            else
            {
                if (value == null)
                {
                    value = new global::Assets.Code.Model.Proto.Content.ChampionshipMsg();
                    ProtoReader.NoteObject(value, reader);
                }
                List<global::Assets.Code.Model.Proto.Content.BasketMsg> baskets = value.baskets;
                if (baskets == null)
                {
                    baskets = new List<global::Assets.Code.Model.Proto.Content.BasketMsg>();
                    value.baskets = baskets;
                }
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each basket is decoded from a null seed by the BasketMsg overload, inside
                    // its own sub-item, so the reader stops at that sub-item's declared length.
                    global::Assets.Code.Model.Proto.Content.BasketMsg item = ProtoSerializer.Read((global::Assets.Code.Model.Proto.Content.BasketMsg)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    baskets.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        // This covers an empty or fully unknown-free empty stream with no seed, so the method
        // still returns a usable championship with no fields flagged.
        if (value == null)
        {
            value = new global::Assets.Code.Model.Proto.Content.ChampionshipMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
