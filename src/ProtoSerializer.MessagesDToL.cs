/*
 * Read and Write pairs for the message and enum types from D to L that no other piece holds.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
    private static void Write(Assets.Code.Model.Proto.Content.DailyQuestGroupMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.DailyQuestGroupMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.DailyQuestGroupMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.DailyQuestGroupMsg Read(Assets.Code.Model.Proto.Content.DailyQuestGroupMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.DailyQuestGroupMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.DailyQuestGroupMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.DateMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.DateMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.DateMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.DateMsg Read(Assets.Code.Model.Proto.Content.DateMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.DateMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.DateMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.DateRangeMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.DateRangeMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.DateRangeMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.DateRangeMsg Read(Assets.Code.Model.Proto.Content.DateRangeMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.DateRangeMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.DateRangeMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.DictStringItemMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.DictStringItemMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.DictStringItemMsg), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.value != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.value, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.DictStringItemMsg Read(Assets.Code.Model.Proto.Content.DictStringItemMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.DictStringItemMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadString();
                    break;
                case 2:
                    value.value = reader.ReadString();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.DictStringItemMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static Assets.Code.Model.Proto.Content.EventChampionshipGoalMsg Read(Assets.Code.Model.Proto.Content.EventChampionshipGoalMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.EventChampionshipGoalMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.bestOf = reader.ReadBoolean();
                    value.bestOfSpecified = true;
                    break;
                }
                case 2: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 3: {
                    value.limit = reader.ReadInt32();
                    value.limitSpecified = true;
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.MinMaxMsg item = Read(value.place, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.place = item;
                    }
                    break;
                }
                case 5: {
                    value.points = reader.ReadInt32();
                    value.pointsSpecified = true;
                    break;
                }
                case 6: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventChampionshipGoalMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.EventConditionMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.EventConditionMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventConditionMsg), value.GetType());
        }
        if (value.conditionSpecified && value.condition != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.condition, writer);
        }
        if (value.conditionTypeSpecified && value.conditionType != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.conditionType, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.EventConditionMsg Read(Assets.Code.Model.Proto.Content.EventConditionMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.EventConditionMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.condition = reader.ReadString();
                    value.conditionSpecified = true;
                    break;
                }
                case 2: {
                    value.conditionType = reader.ReadString();
                    value.conditionTypeSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventConditionMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.EventIdGoalMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.EventIdGoalMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventIdGoalMsg), value.GetType());
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.limitSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.limit, writer);
        }
        if (value.pointsSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.points, writer);
        }
        if (value.requiredIdSpecified && value.requiredId != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.requiredId, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.EventIdGoalMsg Read(Assets.Code.Model.Proto.Content.EventIdGoalMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.EventIdGoalMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 2: {
                    value.limit = reader.ReadInt32();
                    value.limitSpecified = true;
                    break;
                }
                case 3: {
                    value.points = reader.ReadInt32();
                    value.pointsSpecified = true;
                    break;
                }
                case 4: {
                    value.requiredId = reader.ReadString();
                    value.requiredIdSpecified = true;
                    break;
                }
                case 5: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventIdGoalMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.EventIntGoalMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.EventIntGoalMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventIntGoalMsg), value.GetType());
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.limitSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.limit, writer);
        }
        if (value.pointsSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.points, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        if (value.valueSpecified) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.value, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.EventIntGoalMsg Read(Assets.Code.Model.Proto.Content.EventIntGoalMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.EventIntGoalMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 2: {
                    value.limit = reader.ReadInt32();
                    value.limitSpecified = true;
                    break;
                }
                case 3: {
                    value.points = reader.ReadInt32();
                    value.pointsSpecified = true;
                    break;
                }
                case 4: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                case 5: {
                    value.value = reader.ReadInt32();
                    value.valueSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventIntGoalMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.EventLureRarityGoalMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.EventLureRarityGoalMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventLureRarityGoalMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.EventLureRarityGoalMsg Read(Assets.Code.Model.Proto.Content.EventLureRarityGoalMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.EventLureRarityGoalMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventLureRarityGoalMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.EventNoneGoalMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.EventNoneGoalMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventNoneGoalMsg), value.GetType());
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.limitSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.limit, writer);
        }
        if (value.pointsSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.points, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.EventNoneGoalMsg Read(Assets.Code.Model.Proto.Content.EventNoneGoalMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.EventNoneGoalMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 2: {
                    value.limit = reader.ReadInt32();
                    value.limitSpecified = true;
                    break;
                }
                case 3: {
                    value.points = reader.ReadInt32();
                    value.pointsSpecified = true;
                    break;
                }
                case 4: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventNoneGoalMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.EventPerkGoalMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.EventPerkGoalMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventPerkGoalMsg), value.GetType());
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.limitSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.limit, writer);
        }
        if (value.perkIdSpecified && value.perkId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.perkId, writer);
        }
        if (value.pointsSpecified) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.points, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.EventPerkGoalMsg Read(Assets.Code.Model.Proto.Content.EventPerkGoalMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.EventPerkGoalMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 2: {
                    value.limit = reader.ReadInt32();
                    value.limitSpecified = true;
                    break;
                }
                case 3: {
                    value.perkId = reader.ReadString();
                    value.perkIdSpecified = true;
                    break;
                }
                case 4: {
                    value.points = reader.ReadInt32();
                    value.pointsSpecified = true;
                    break;
                }
                case 5: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventPerkGoalMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.ExpAnimationMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.ExpAnimationMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ExpAnimationMsg), value.GetType());
        }
        if (value.expNeededSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.expNeeded, writer);
        }
        if (value.starMoveTimeSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.starMoveTime, writer);
        }
        if (value.starsCountSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.starsCount, writer);
        }
        if (value.timeBetweenStarsSpecified) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.timeBetweenStars, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.ExpAnimationMsg Read(Assets.Code.Model.Proto.Content.ExpAnimationMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.ExpAnimationMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.expNeeded = reader.ReadInt32();
                    value.expNeededSpecified = true;
                    break;
                }
                case 2: {
                    value.starMoveTime = reader.ReadSingle();
                    value.starMoveTimeSpecified = true;
                    break;
                }
                case 3: {
                    value.starsCount = reader.ReadInt32();
                    value.starsCountSpecified = true;
                    break;
                }
                case 4: {
                    value.timeBetweenStars = reader.ReadSingle();
                    value.timeBetweenStarsSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.ExpAnimationMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg Read(Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FacebookProductMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FacebookProductMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FacebookProductMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FacebookProductMsg Read(Assets.Code.Model.Proto.Content.FacebookProductMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FacebookProductMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FacebookProductMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FacebookStorePriceMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FacebookStorePriceMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FacebookStorePriceMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FacebookStorePriceMsg Read(Assets.Code.Model.Proto.Content.FacebookStorePriceMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FacebookStorePriceMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FacebookStorePriceMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FishAggressionModifierMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishAggressionModifierMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishAggressionModifierMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FishAggressionModifierMsg Read(Assets.Code.Model.Proto.Content.FishAggressionModifierMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FishAggressionModifierMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FishAggressionModifierMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FishCollectionLevelMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishCollectionLevelMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishCollectionLevelMsg), value.GetType());
        }
        if (value.rewardIdSpecified && value.rewardId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.rewardId, writer);
        }
        if (value.sizeSpecified && value.size != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.size, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FishCollectionLevelMsg Read(Assets.Code.Model.Proto.Content.FishCollectionLevelMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FishCollectionLevelMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.rewardId = reader.ReadString();
                    value.rewardIdSpecified = true;
                    break;
                }
                case 2: {
                    value.size = reader.ReadString();
                    value.sizeSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FishCollectionLevelMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FishCollectionMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishCollectionMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishCollectionMsg), value.GetType());
        }
        foreach (string item in value.fishIds) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(item, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FishCollectionLevelMsg item in value.levels) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FishCollectionMsg Read(Assets.Code.Model.Proto.Content.FishCollectionMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FishCollectionMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.fishIds.Add(reader.ReadString());
                    break;
                }
                case 2: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.levels.Add(Read((Assets.Code.Model.Proto.Content.FishCollectionLevelMsg)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 4: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FishCollectionMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FishDuelDrawGroupMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishDuelDrawGroupMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishDuelDrawGroupMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FishDuelDrawGroupMsg Read(Assets.Code.Model.Proto.Content.FishDuelDrawGroupMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FishDuelDrawGroupMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FishDuelDrawGroupMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FisheryBossDataMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FisheryBossDataMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FisheryBossDataMsg), value.GetType());
        }
        if (value.bossIdSpecified && value.bossId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.bossId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FisheryBossDataMsg Read(Assets.Code.Model.Proto.Content.FisheryBossDataMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FisheryBossDataMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.bossId = reader.ReadString();
                    value.bossIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FisheryBossDataMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FisheryConditionMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FisheryConditionMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FisheryConditionMsg), value.GetType());
        }
        if (value.offsetFromCurrentSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.offsetFromCurrent, writer);
        }
        if (value.singleFisherySpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.singleFishery, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FisheryConditionMsg Read(Assets.Code.Model.Proto.Content.FisheryConditionMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FisheryConditionMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.offsetFromCurrent = reader.ReadInt32();
                    value.offsetFromCurrentSpecified = true;
                    break;
                }
                case 2: {
                    value.singleFishery = reader.ReadBoolean();
                    value.singleFisherySpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FisheryConditionMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FisheryEventMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FisheryEventMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FisheryEventMsg), value.GetType());
        }
        if (value.basketSpecified && value.basket != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.basket, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.levelDifficultySpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.levelDifficulty, writer);
        }
        if (value.showPrioritySpecified) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.showPriority, writer);
        }
        if (value.titleIdSpecified && value.titleId != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.titleId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FisheryEventMsg Read(Assets.Code.Model.Proto.Content.FisheryEventMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FisheryEventMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.basket = reader.ReadString();
                    value.basketSpecified = true;
                    break;
                }
                case 2: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 3: {
                    value.levelDifficulty = reader.ReadInt32();
                    value.levelDifficultySpecified = true;
                    break;
                }
                case 4: {
                    value.showPriority = reader.ReadInt32();
                    value.showPrioritySpecified = true;
                    break;
                }
                case 5: {
                    value.titleId = reader.ReadString();
                    value.titleIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FisheryEventMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FisheryMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FisheryMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FisheryMsg), value.GetType());
        }
        foreach (Assets.Code.Model.Proto.Content.FisheryBossDataMsg item in value.bossesData) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.defaultLureSpecified && value.defaultLure != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.defaultLure, writer);
        }
        if (value.descriptionIdSpecified && value.descriptionId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.descriptionId, writer);
        }
        if (value.eqIdSpecified && value.eqId != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.eqId, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FishCollectionMsg item in value.fishCollections) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.largeIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.largeIconAssetBundleEntry, writer);
            Write(value.largeIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (string item in value.listOfFish) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(item, writer);
        }
        if (value.minimalLevel != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.minimalLevel, writer);
            Write(value.minimalLevel, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.modelAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.modelAssetBundleEntry, writer);
            Write(value.modelAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.orderSpecified) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.order, writer);
        }
        if (value.rankSpecified) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.rank, writer);
        }
        if (value.smallIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.smallIconAssetBundleEntry, writer);
            Write(value.smallIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.storyQuestsGroupIdSpecified && value.storyQuestsGroupId != null) {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(value.storyQuestsGroupId, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FisheryMsg Read(Assets.Code.Model.Proto.Content.FisheryMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FisheryMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.bossesData.Add(Read((Assets.Code.Model.Proto.Content.FisheryBossDataMsg)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 2: {
                    value.defaultLure = reader.ReadString();
                    value.defaultLureSpecified = true;
                    break;
                }
                case 3: {
                    value.descriptionId = reader.ReadString();
                    value.descriptionIdSpecified = true;
                    break;
                }
                case 4: {
                    value.eqId = reader.ReadString();
                    value.eqIdSpecified = true;
                    break;
                }
                case 5: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.fishCollections.Add(Read((Assets.Code.Model.Proto.Content.FishCollectionMsg)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 6: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 7: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.largeIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.largeIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 8: {
                    value.listOfFish.Add(reader.ReadString());
                    break;
                }
                case 9: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.PlayerLevelMsg item = Read(value.minimalLevel, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.minimalLevel = item;
                    }
                    break;
                }
                case 10: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.modelAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.modelAssetBundleEntry = item;
                    }
                    break;
                }
                case 11: {
                    value.order = reader.ReadInt32();
                    value.orderSpecified = true;
                    break;
                }
                case 12: {
                    value.rank = reader.ReadInt32();
                    value.rankSpecified = true;
                    break;
                }
                case 13: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.smallIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.smallIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 14: {
                    value.storyQuestsGroupId = reader.ReadString();
                    value.storyQuestsGroupIdSpecified = true;
                    break;
                }
                case 15: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FisheryMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg Read(Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FishingProbabilityMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishingProbabilityMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishingProbabilityMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FishingProbabilityMsg Read(Assets.Code.Model.Proto.Content.FishingProbabilityMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FishingProbabilityMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FishingProbabilityMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FishMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishMsg), value.GetType());
        }
        if (value.braverySpecified && value.bravery != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.bravery, writer);
        }
        if (value.comboSizeZoneSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.comboSizeZone, writer);
        }
        if (value.descriptionTranslationIdSpecified && value.descriptionTranslationId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.descriptionTranslationId, writer);
        }
        if (value.fishCategorySpecified && value.fishCategory != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.fishCategory, writer);
        }
        if (value.hpSpecified) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.hp, writer);
        }
        if (value.iconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.iconAssetBundleEntry, writer);
            Write(value.iconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.infoTranslationIdSpecified && value.infoTranslationId != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.infoTranslationId, writer);
        }
        if (value.isBossSpecified) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isBoss, writer);
        }
        if (value.maxPointsSpecified) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.maxPoints, writer);
        }
        if (value.maxWeightSpecified) {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.maxWeight, writer);
        }
        if (value.modelAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.modelAssetBundleEntry, writer);
            Write(value.modelAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.rankSpecified && value.rank != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(value.rank, writer);
        }
        if (value.sizeOnScreen != null) {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.sizeOnScreen, writer);
            Write(value.sizeOnScreen, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FishMsg Read(Assets.Code.Model.Proto.Content.FishMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FishMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.bravery = reader.ReadString();
                    value.braverySpecified = true;
                    break;
                }
                case 2: {
                    value.comboSizeZone = reader.ReadSingle();
                    value.comboSizeZoneSpecified = true;
                    break;
                }
                case 3: {
                    value.descriptionTranslationId = reader.ReadString();
                    value.descriptionTranslationIdSpecified = true;
                    break;
                }
                case 4: {
                    value.fishCategory = reader.ReadString();
                    value.fishCategorySpecified = true;
                    break;
                }
                case 5: {
                    value.hp = reader.ReadInt32();
                    value.hpSpecified = true;
                    break;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.iconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.iconAssetBundleEntry = item;
                    }
                    break;
                }
                case 7: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 8: {
                    value.infoTranslationId = reader.ReadString();
                    value.infoTranslationIdSpecified = true;
                    break;
                }
                case 9: {
                    value.isBoss = reader.ReadBoolean();
                    value.isBossSpecified = true;
                    break;
                }
                case 10: {
                    value.maxPoints = reader.ReadInt32();
                    value.maxPointsSpecified = true;
                    break;
                }
                case 11: {
                    value.maxWeight = reader.ReadSingle();
                    value.maxWeightSpecified = true;
                    break;
                }
                case 12: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.modelAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.modelAssetBundleEntry = item;
                    }
                    break;
                }
                case 13: {
                    value.rank = reader.ReadString();
                    value.rankSpecified = true;
                    break;
                }
                case 14: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.MinMaxMsg item = Read(value.sizeOnScreen, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.sizeOnScreen = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FishMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg Read(Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg), value.GetType());
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg Read(Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 2: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg Read(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg Read(Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.ForcedLureShopParamMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.ForcedLureShopParamMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ForcedLureShopParamMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.ForcedLureShopParamMsg Read(Assets.Code.Model.Proto.Content.ForcedLureShopParamMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.ForcedLureShopParamMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.ForcedLureShopParamMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.FreeRewardMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FreeRewardMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FreeRewardMsg), value.GetType());
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.maxAmountSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.maxAmount, writer);
        }
        if (value.rewardSpecified && value.reward != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.reward, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.FreeRewardMsg Read(Assets.Code.Model.Proto.Content.FreeRewardMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.FreeRewardMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 2: {
                    value.maxAmount = reader.ReadInt32();
                    value.maxAmountSpecified = true;
                    break;
                }
                case 3: {
                    value.reward = reader.ReadString();
                    value.rewardSpecified = true;
                    break;
                }
                case 4: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.FreeRewardMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.GameModelCoreMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.GameModelCoreMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GameModelCoreMsg), value.GetType());
        }
        foreach (Assets.Code.Model.Proto.Content.AbOptionMsg item in value.abOptions) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.QuestMsg item in value.achievementQuestTable) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.AchievementMsg item in value.achievementTable) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item in value.assetBundleEntries) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.BoosterParamsMsg item in value.boosterParamsTable) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.BoosterShopItemMsg item in value.boosterShopItemTable) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.BoosterMsg item in value.boosterTable) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.BuffMsg item in value.buffTable) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ChallengeRewardsMsg item in value.challengeRewardsTable) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ChallengeMsg item in value.challengeTable) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ChampionshipBagMsg item in value.championshipBagTable) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg item in value.championshipRewardsTable) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg item in value.championshipScheduleTable) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ChampionshipMsg item in value.championshipTable) {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.CharactersAssetsMsg item in value.charactersAssetsTable) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ClanAvatarMsg item in value.clanAvatarTable) {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ClanChestMsg item in value.clanChestTable) {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ClanSettingsMsg item in value.clanSettingsTable) {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.CountryMsg item in value.countryList) {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg item in value.cycledOffersSegmentTable) {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.UI_DisableMsg item in value.disable) {
            ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.DuelChatMsg item in value.duelChatTable) {
            ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg item in value.duelFisheryProbabilityTable) {
            ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.DuelRewardOrderMsg item in value.duelRewardOrderTable) {
            ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.DuelSettingsMsg item in value.duelSettingsTable) {
            ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ExpAnimationMsg item in value.expAnimations) {
            ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FacebookProductMsg item in value.facebookStoreTable) {
            ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FishAggressionModifierMsg item in value.fishAggressionModifierTable) {
            ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg item in value.fishSizeCategoriesTable) {
            ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FishMsg item in value.fishTable) {
            ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FisheryEventMsg item in value.fisheryEventTable) {
            ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FisheryMsg item in value.fisheryTable) {
            ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg item in value.forcedChampionshipBoosterDrawsTable) {
            ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.FreeRewardMsg item in value.freeRewardTable) {
            ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.GearPerkMsg item in value.gearPerkTable) {
            ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.GearShuffleMsg item in value.gearShuffleTable) {
            ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.GearMsg item in value.gearTable) {
            ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.GearUpgradeMsg item in value.gearUpgradeTable) {
            ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.InAppPurchasePackMsg item in value.inAppTable) {
            ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.InboxMessageMsg item in value.inboxTable) {
            ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.IncreasingPriceMsg item in value.increasingPriceTable) {
            ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LanguageMsg item in value.languageList) {
            ProtoWriter.WriteFieldHeader(42, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LeagueMsg item in value.leagueTable) {
            ProtoWriter.WriteFieldHeader(43, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LevelMsg item in value.levelTable) {
            ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LockFeatureMsg item in value.lockFeatureTable) {
            ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LureShopOrderMsg item in value.lureShopOrderTable) {
            ProtoWriter.WriteFieldHeader(46, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg item in value.lureShopParamScheduleTable) {
            ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LureShopParamMsg item in value.lureShopParamTable) {
            ProtoWriter.WriteFieldHeader(48, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LureSlotShopParamMsg item in value.lureSlotShopParamTable) {
            ProtoWriter.WriteFieldHeader(49, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LureMsg item in value.lureTable) {
            ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LureUpgradeMsg item in value.lureUpgradeTable) {
            ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.OfferPackMsg item in value.offerPackTable) {
            ProtoWriter.WriteFieldHeader(52, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.PackMsg item in value.packTable) {
            ProtoWriter.WriteFieldHeader(53, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg item in value.premiumBoosterShopItemTable) {
            ProtoWriter.WriteFieldHeader(54, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.QualityLevelMsg item in value.qualityLevelTable) {
            ProtoWriter.WriteFieldHeader(55, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ResourceIconMsg item in value.resourceIconTable) {
            ProtoWriter.WriteFieldHeader(56, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.RewardMsg item in value.rewardTable) {
            ProtoWriter.WriteFieldHeader(57, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.RewardedAdMsg item in value.rewardedAdsTable) {
            ProtoWriter.WriteFieldHeader(58, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seBoosterTargetTable) {
            ProtoWriter.WriteFieldHeader(59, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg item in value.seChampionshipTargetTable) {
            ProtoWriter.WriteFieldHeader(60, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seClanChestOpenTargetTable) {
            ProtoWriter.WriteFieldHeader(61, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg item in value.seClanHookGainTargetTable) {
            ProtoWriter.WriteFieldHeader(62, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg item in value.seClanJoinTargetTable) {
            ProtoWriter.WriteFieldHeader(63, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg item in value.seDuelStreakTargetTable) {
            ProtoWriter.WriteFieldHeader(64, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seDuelTargetTable) {
            ProtoWriter.WriteFieldHeader(65, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seFishFisheryTargetTable) {
            ProtoWriter.WriteFieldHeader(66, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seFishRarityTargetTable) {
            ProtoWriter.WriteFieldHeader(67, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seFishTargetTable) {
            ProtoWriter.WriteFieldHeader(68, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seGetBuffTargetTable) {
            ProtoWriter.WriteFieldHeader(69, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seGetResourceTargetTable) {
            ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seLureDonateIdTargetTable) {
            ProtoWriter.WriteFieldHeader(71, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seLureDonateRarityTargetTable) {
            ProtoWriter.WriteFieldHeader(72, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg item in value.seLureDonateTargetTable) {
            ProtoWriter.WriteFieldHeader(73, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seLureFuseFisheryTargetTable) {
            ProtoWriter.WriteFieldHeader(74, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg item in value.seLureFuseLevelTargetTable) {
            ProtoWriter.WriteFieldHeader(75, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seLureFuseRarityTargetTable) {
            ProtoWriter.WriteFieldHeader(76, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seLureFuseTargetTable) {
            ProtoWriter.WriteFieldHeader(77, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seLureGetRarityTargetTable) {
            ProtoWriter.WriteFieldHeader(78, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seLureGetTargetTable) {
            ProtoWriter.WriteFieldHeader(79, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.sePerkFishRarityTargetTable) {
            ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.sePerkFishTargetTable) {
            ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.sePerkGearTargetTable) {
            ProtoWriter.WriteFieldHeader(82, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg item in value.sePerkTargetTable) {
            ProtoWriter.WriteFieldHeader(83, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item in value.seUseBuffTargetTable) {
            ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.SettingsMsg item in value.settingsTable) {
            ProtoWriter.WriteFieldHeader(85, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShopBundleMsg item in value.shopBundleTable) {
            ProtoWriter.WriteFieldHeader(86, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShopCategoryMsg item in value.shopCategoriesTable) {
            ProtoWriter.WriteFieldHeader(87, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShopItemMsg item in value.shopItemTable) {
            ProtoWriter.WriteFieldHeader(88, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventBasketMsg item in value.shortEventBasketTable) {
            ProtoWriter.WriteFieldHeader(89, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventRankingMsg item in value.shortEventRankingTable) {
            ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventScheduleMsg item in value.shortEventScheduleTable) {
            ProtoWriter.WriteFieldHeader(91, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventMsg item in value.shortEventTable) {
            ProtoWriter.WriteFieldHeader(92, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.ShortEventThresholdMsg item in value.shortEventThresholdTable) {
            ProtoWriter.WriteFieldHeader(93, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg item in value.specialPerkScheduleTable) {
            ProtoWriter.WriteFieldHeader(94, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.SpecialPerksMsg item in value.specialPerksTable) {
            ProtoWriter.WriteFieldHeader(95, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg item in value.starsPerLevelPerRarityTable) {
            ProtoWriter.WriteFieldHeader(96, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.StartingPlayerMsg item in value.startingPlayerTable) {
            ProtoWriter.WriteFieldHeader(97, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.QuestMsg item in value.storyQuestTable) {
            ProtoWriter.WriteFieldHeader(98, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg item in value.storyQuestsGroupTable) {
            ProtoWriter.WriteFieldHeader(99, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.TimeLimitedLureMsg item in value.timeLimitedLureTable) {
            ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.TimedBoosterMsg item in value.timedBoosterTable) {
            ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg item in value.tutorialAfterPlayerStateTable) {
            ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.TutorialDuelEndMsg item in value.tutorialDuelEndTable) {
            ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.TutorialDuelStartMsg item in value.tutorialDuelStartTable) {
            ProtoWriter.WriteFieldHeader(104, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.TutorialFishMsg item in value.tutorialFishTable) {
            ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.TutorialMsg item in value.tutorialTable) {
            ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.WindowIntroductionMsg item in value.windowIntroductionTable) {
            ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static void Write(Assets.Code.Model.Proto.Content.GearMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.GearMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GearMsg), value.GetType());
        }
        if (value.basicContestIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.basicContestIconAssetBundleEntry, writer);
            Write(value.basicContestIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.basicGearModelAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.basicGearModelAssetBundleEntry, writer);
            Write(value.basicGearModelAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.basicLargeIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.basicLargeIconAssetBundleEntry, writer);
            Write(value.basicLargeIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.basicSmallIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.basicSmallIconAssetBundleEntry, writer);
            Write(value.basicSmallIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.basicTranslationIdSpecified && value.basicTranslationId != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.basicTranslationId, writer);
        }
        if (value.gearPackIcon != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.gearPackIcon, writer);
            Write(value.gearPackIcon, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.lineModelAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.lineModelAssetBundleEntry, writer);
            Write(value.lineModelAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.premiumContestIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.premiumContestIconAssetBundleEntry, writer);
            Write(value.premiumContestIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.premiumGearModelAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.premiumGearModelAssetBundleEntry, writer);
            Write(value.premiumGearModelAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.premiumLargeIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.premiumLargeIconAssetBundleEntry, writer);
            Write(value.premiumLargeIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.premiumLineModelAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.premiumLineModelAssetBundleEntry, writer);
            Write(value.premiumLineModelAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.premiumSmallIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.premiumSmallIconAssetBundleEntry, writer);
            Write(value.premiumSmallIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.premiumTranslationIdSpecified && value.premiumTranslationId != null) {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(value.premiumTranslationId, writer);
        }
        if (value.premiumUpgradePrice != null) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.premiumUpgradePrice, writer);
            Write(value.premiumUpgradePrice, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (string item in value.premiumUpgrades) {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(item, writer);
        }
        if (value.profficiencyMultiplierSpecified) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.profficiencyMultiplier, writer);
        }
        foreach (string item in value.upgrades) {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            ProtoWriter.WriteString(item, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.GearMsg Read(Assets.Code.Model.Proto.Content.GearMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.GearMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.basicContestIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.basicContestIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.basicGearModelAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.basicGearModelAssetBundleEntry = item;
                    }
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.basicLargeIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.basicLargeIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.basicSmallIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.basicSmallIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 5: {
                    value.basicTranslationId = reader.ReadString();
                    value.basicTranslationIdSpecified = true;
                    break;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.gearPackIcon, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.gearPackIcon = item;
                    }
                    break;
                }
                case 7: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 8: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.lineModelAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.lineModelAssetBundleEntry = item;
                    }
                    break;
                }
                case 9: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.premiumContestIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.premiumContestIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 10: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.premiumGearModelAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.premiumGearModelAssetBundleEntry = item;
                    }
                    break;
                }
                case 11: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.premiumLargeIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.premiumLargeIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 12: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.premiumLineModelAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.premiumLineModelAssetBundleEntry = item;
                    }
                    break;
                }
                case 13: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.premiumSmallIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.premiumSmallIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 14: {
                    value.premiumTranslationId = reader.ReadString();
                    value.premiumTranslationIdSpecified = true;
                    break;
                }
                case 15: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.PriceModelMsg item = Read(value.premiumUpgradePrice, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.premiumUpgradePrice = item;
                    }
                    break;
                }
                case 16: {
                    value.premiumUpgrades.Add(reader.ReadString());
                    break;
                }
                case 17: {
                    value.profficiencyMultiplier = reader.ReadInt32();
                    value.profficiencyMultiplierSpecified = true;
                    break;
                }
                case 18: {
                    value.upgrades.Add(reader.ReadString());
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.GearMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.GearPerkConditionMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.GearPerkConditionMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GearPerkConditionMsg), value.GetType());
        }
        if (value.conditionTypeSpecified) {
            if (!Enum.IsDefined(typeof(Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto), value.conditionType)) {
                ProtoWriter.ThrowEnumException(writer, value.conditionType);
            }
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)value.conditionType, writer);
        }
        if (value.valueSpecified && value.value != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.value, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.GearPerkConditionMsg Read(Assets.Code.Model.Proto.Content.GearPerkConditionMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.GearPerkConditionMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.conditionType = Read(default(Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto), reader);
                    value.conditionTypeSpecified = true;
                    break;
                }
                case 2: {
                    value.value = reader.ReadString();
                    value.valueSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.GearPerkConditionMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.GearPerkEffectMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.GearPerkEffectMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GearPerkEffectMsg), value.GetType());
        }
        if (value.effectProperties != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.effectProperties, writer);
            Write(value.effectProperties, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.effectTypeSpecified) {
            if (!Enum.IsDefined(typeof(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto), value.effectType)) {
                ProtoWriter.ThrowEnumException(writer, value.effectType);
            }
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)value.effectType, writer);
        }
        if (value.increaseBySpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.increaseBy, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LanguageMsg Read(Assets.Code.Model.Proto.Content.LanguageMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LanguageMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadInt32();
                    value.idSpecified = true;
                    break;
                }
                case 2: {
                    value.languageCode = reader.ReadString();
                    value.languageCodeSpecified = true;
                    break;
                }
                case 3: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LanguageMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LeagueMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LeagueMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LeagueMsg), value.GetType());
        }
        if (value.clanLureRequests != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.clanLureRequests, writer);
            Write(value.clanLureRequests, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.largeIcon != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.largeIcon, writer);
            Write(value.largeIcon, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.minimalFisherySpecified && value.minimalFishery != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.minimalFishery, writer);
        }
        if (value.pointRange != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.pointRange, writer);
            Write(value.pointRange, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.smallIcon != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.smallIcon, writer);
            Write(value.smallIcon, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        if (value.winRewardSpecified && value.winReward != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.winReward, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LeagueMsg Read(Assets.Code.Model.Proto.Content.LeagueMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LeagueMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg item = Read(value.clanLureRequests, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.clanLureRequests = item;
                    }
                    break;
                }
                case 2: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.largeIcon, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.largeIcon = item;
                    }
                    break;
                }
                case 4: {
                    value.minimalFishery = reader.ReadString();
                    value.minimalFisherySpecified = true;
                    break;
                }
                case 5: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.MinMaxMsg item = Read(value.pointRange, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.pointRange = item;
                    }
                    break;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.smallIcon, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.smallIcon = item;
                    }
                    break;
                }
                case 7: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                case 8: {
                    value.winReward = reader.ReadString();
                    value.winRewardSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LeagueMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LevelMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LevelMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LevelMsg), value.GetType());
        }
        if (value.expNeededSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.expNeeded, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.orderSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.order, writer);
        }
        if (value.rewardIdSpecified && value.rewardId != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.rewardId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LevelMsg Read(Assets.Code.Model.Proto.Content.LevelMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LevelMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.expNeeded = reader.ReadInt32();
                    value.expNeededSpecified = true;
                    break;
                }
                case 2: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 3: {
                    value.order = reader.ReadInt32();
                    value.orderSpecified = true;
                    break;
                }
                case 4: {
                    value.rewardId = reader.ReadString();
                    value.rewardIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LevelMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LimitPerRarityMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LimitPerRarityMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LimitPerRarityMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LimitPerRarityMsg Read(Assets.Code.Model.Proto.Content.LimitPerRarityMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LimitPerRarityMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LimitPerRarityMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.ListItemRefMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.ListItemRefMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ListItemRefMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.ListItemRefMsg Read(Assets.Code.Model.Proto.Content.ListItemRefMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.ListItemRefMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.ListItemRefMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LockFeatureMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LockFeatureMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LockFeatureMsg), value.GetType());
        }
        if (value.hintSpecified && value.hint != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.hint, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.unlockLevel != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.unlockLevel, writer);
            Write(value.unlockLevel, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LockFeatureMsg Read(Assets.Code.Model.Proto.Content.LockFeatureMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LockFeatureMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.hint = reader.ReadString();
                    value.hintSpecified = true;
                    break;
                }
                case 2: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.PlayerLevelMsg item = Read(value.unlockLevel, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.unlockLevel = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LockFeatureMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LockMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LockMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LockMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LockMsg Read(Assets.Code.Model.Proto.Content.LockMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LockMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LockMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LureGroupMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LureGroupMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureGroupMsg), value.GetType());
        }
        if (value.amountSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.amount, writer);
        }
        if (value.fishery != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.fishery, writer);
            Write(value.fishery, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.GuaranteedRankMsg item in value.guaranteedRanks) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LureGroupMsg Read(Assets.Code.Model.Proto.Content.LureGroupMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LureGroupMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.amount = reader.ReadInt32();
                    value.amountSpecified = true;
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.FisheryConditionMsg item = Read(value.fishery, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.fishery = item;
                    }
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.guaranteedRanks.Add(Read((Assets.Code.Model.Proto.Content.GuaranteedRankMsg)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 4: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LureGroupMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LureMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LureMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureMsg), value.GetType());
        }
        if (value.fishIdSpecified && value.fishId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.fishId, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.isConsumableSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isConsumable, writer);
        }
        if (value.isTimeLimitedSpecified) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.isTimeLimited, writer);
        }
        foreach (string item in value.listOfUpgrades) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(item, writer);
        }
        if (value.rankSpecified && value.rank != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(value.rank, writer);
        }
        if (value.sellPrice != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.sellPrice, writer);
            Write(value.sellPrice, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.translationIdSpecified && value.translationId != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(value.translationId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LureMsg Read(Assets.Code.Model.Proto.Content.LureMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LureMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.fishId = reader.ReadString();
                    value.fishIdSpecified = true;
                    break;
                }
                case 2: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 3: {
                    value.isConsumable = reader.ReadBoolean();
                    value.isConsumableSpecified = true;
                    break;
                }
                case 4: {
                    value.isTimeLimited = reader.ReadBoolean();
                    value.isTimeLimitedSpecified = true;
                    break;
                }
                case 5: {
                    value.listOfUpgrades.Add(reader.ReadString());
                    break;
                }
                case 6: {
                    value.rank = reader.ReadString();
                    value.rankSpecified = true;
                    break;
                }
                case 7: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.SinglePriceModelMsg item = Read(value.sellPrice, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.sellPrice = item;
                    }
                    break;
                }
                case 8: {
                    value.translationId = reader.ReadString();
                    value.translationIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LureMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg Read(Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LureShopOrderMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LureShopOrderMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureShopOrderMsg), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LureShopOrderMsg Read(Assets.Code.Model.Proto.Content.LureShopOrderMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LureShopOrderMsg();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LureShopOrderMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Content.LureShopParamMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LureShopParamMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureShopParamMsg), value.GetType());
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        foreach (Assets.Code.Model.Proto.Content.LureShopParamRangeMsg item in value.ranges) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static void Write(Assets.Code.Model.Proto.Content.LureUpgradeMsg value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.LureUpgradeMsg)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureUpgradeMsg), value.GetType());
        }
        if (value.fuseExpRewardSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.fuseExpReward, writer);
        }
        if (value.fusionPrice != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.fusionPrice, writer);
            Write(value.fusionPrice, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.fusionQuantitySpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.fusionQuantity, writer);
        }
        if (value.idSpecified && value.id != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        if (value.largeIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.largeIconAssetBundleEntry, writer);
            Write(value.largeIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.meanWeightSpecified) {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.meanWeight, writer);
        }
        if (value.modelAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.modelAssetBundleEntry, writer);
            Write(value.modelAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.probablitySpecified) {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.probablity, writer);
        }
        if (value.smallIconAssetBundleEntry != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.smallIconAssetBundleEntry, writer);
            Write(value.smallIconAssetBundleEntry, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.weightStandardDevianceSpecified) {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value.weightStandardDeviance, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Content.LureUpgradeMsg Read(Assets.Code.Model.Proto.Content.LureUpgradeMsg value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Content.LureUpgradeMsg();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.fuseExpReward = reader.ReadInt32();
                    value.fuseExpRewardSpecified = true;
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.PriceModelMsg item = Read(value.fusionPrice, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.fusionPrice = item;
                    }
                    break;
                }
                case 3: {
                    value.fusionQuantity = reader.ReadInt32();
                    value.fusionQuantitySpecified = true;
                    break;
                }
                case 4: {
                    value.id = reader.ReadString();
                    value.idSpecified = true;
                    break;
                }
                case 5: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.largeIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.largeIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 6: {
                    value.meanWeight = reader.ReadSingle();
                    value.meanWeightSpecified = true;
                    break;
                }
                case 7: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.modelAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.modelAssetBundleEntry = item;
                    }
                    break;
                }
                case 8: {
                    value.probablity = reader.ReadSingle();
                    value.probablitySpecified = true;
                    break;
                }
                case 9: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item = Read(value.smallIconAssetBundleEntry, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.smallIconAssetBundleEntry = item;
                    }
                    break;
                }
                case 10: {
                    value.weightStandardDeviance = reader.ReadSingle();
                    value.weightStandardDevianceSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.LureUpgradeMsg();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DemoteLeaderReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DemoteLeaderReply)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DemoteLeaderReply), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.DemoteLeaderReply Read(Assets.Code.Model.Proto.DemoteLeaderReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.DemoteLeaderReply();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.DemoteLeaderReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DemoteLeaderRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DemoteLeaderRequest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DemoteLeaderRequest), value.GetType());
        }
        if (!Enum.IsDefined(typeof(Assets.Code.Model.Proto.ClanRole), value.newRole)) {
            ProtoWriter.ThrowEnumException(writer, value.newRole);
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)value.newRole, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.DemoteLeaderRequest Read(Assets.Code.Model.Proto.DemoteLeaderRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.DemoteLeaderRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.newRole = Read(default(Assets.Code.Model.Proto.ClanRole), reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.DemoteLeaderRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DetailedClanInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DetailedClanInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DetailedClanInfo), value.GetType());
        }
        if (value.overallInfo != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.overallInfo, writer);
            Write(value.overallInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.ClanMemberInfo item in value.members) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.donationsByWeek, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.requiredTrophies, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.DetailedClanInfo Read(Assets.Code.Model.Proto.DetailedClanInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.DetailedClanInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.ClanInfo item = Read(value.overallInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.overallInfo = item;
                    }
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.members.Add(Read((Assets.Code.Model.Proto.ClanMemberInfo)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 3: {
                    value.donationsByWeek = reader.ReadInt32();
                    break;
                }
                case 4: {
                    value.requiredTrophies = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.DetailedClanInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DetailedClanInfoReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DetailedClanInfoReply)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DetailedClanInfoReply), value.GetType());
        }
        if (value.info != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.info, writer);
            Write(value.info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.DetailedClanInfoReply Read(Assets.Code.Model.Proto.DetailedClanInfoReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.DetailedClanInfoReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.DetailedClanInfo item = Read(value.info, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.info = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.DetailedClanInfoReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DetailedClanInfoRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DetailedClanInfoRequest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DetailedClanInfoRequest), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.clanId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.DetailedClanInfoRequest Read(Assets.Code.Model.Proto.DetailedClanInfoRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.DetailedClanInfoRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.clanId = reader.ReadInt64();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.DetailedClanInfoRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DeviceInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DeviceInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DeviceInfo), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.DeviceInfo Read(Assets.Code.Model.Proto.DeviceInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.DeviceInfo();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.DeviceInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DonateRequestInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DonateRequestInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DonateRequestInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.timeToNext, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.DonateRequestInfo Read(Assets.Code.Model.Proto.DonateRequestInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.DonateRequestInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.timeToNext = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.DonateRequestInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DonationGiverInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DonationGiverInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DonationGiverInfo), value.GetType());
        }
        if (value.name != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.name, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.amount, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.DonationGiverInfo Read(Assets.Code.Model.Proto.DonationGiverInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.DonationGiverInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.name = reader.ReadString();
                    break;
                }
                case 2: {
                    value.amount = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.DonationGiverInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DuelBoosterInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DuelBoosterInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DuelBoosterInfo), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.stacked, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.timeToNextOne, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.earnedAnchors, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.DuelBoosterInfo Read(Assets.Code.Model.Proto.DuelBoosterInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.DuelBoosterInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.stacked = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.timeToNextOne = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.earnedAnchors = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.DuelBoosterInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DuelFinishedMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.DuelFinishedMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.DuelFinishedMessage), value.GetType());
        }
        if (!Enum.IsDefined(typeof(Assets.Code.Model.Proto.DuelResult), value.result)) {
            ProtoWriter.ThrowEnumException(writer, value.result);
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)value.result, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.opponentCanceled, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.gainTrophies, writer);
        if (value.reward != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.reward, writer);
            Write(value.reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.duelRewardByOrder != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.duelRewardByOrder, writer);
            Write(value.duelRewardByOrder, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.opponentProfile != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.opponentProfile, writer);
            Write(value.opponentProfile, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.fisheryId != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(value.fisheryId, writer);
        }
        foreach (string item in value.fishIds) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(item, writer);
        }
        foreach (Assets.Code.Model.Proto.DuelFishScore item in value.playerFishScores) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.DuelFishScore item in value.opponentFishScores) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.timedBooster, writer);
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.previousThropies, writer);
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.finishThropies, writer);
        if (value.previousLeague != null) {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(value.previousLeague, writer);
        }
        if (value.finishLeague != null) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(value.finishLeague, writer);
        }
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.reachLimit, writer);
        if (value.opponentGearInfo != null) {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.opponentGearInfo, writer);
            Write(value.opponentGearInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.playerEarnedAnchors, writer);
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.canParticipateInchest, writer);
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.playerEarnedClanAnchors, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventClanRankings Read(Assets.Code.Model.Proto.EventClanRankings value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventClanRankings();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.myPlace = reader.ReadInt32();
                    value.myPlaceSpecified = true;
                    break;
                }
                case 2: {
                    value.myScore = reader.ReadInt32();
                    value.myScoreSpecified = true;
                    break;
                }
                case 3: {
                    value.myClanPlace = reader.ReadInt32();
                    value.myClanPlaceSpecified = true;
                    break;
                }
                case 4: {
                    value.myClanScore = reader.ReadInt32();
                    value.myClanScoreSpecified = true;
                    break;
                }
                case 5: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.membersRankingEntries.Add(Read((Assets.Code.Model.Proto.EventRankingEntry)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.clansRankingEntries.Add(Read((Assets.Code.Model.Proto.EventClanRankingEntry)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 7: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.ClanInfo item = Read(value.myClanInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.myClanInfo = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventClanRankings();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventGoalProgress value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.EventGoalProgress)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventGoalProgress), value.GetType());
        }
        if (value.goalId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.goalId, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.achievedNumber, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.progress, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventGoalProgress Read(Assets.Code.Model.Proto.EventGoalProgress value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventGoalProgress();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.goalId = reader.ReadString();
                    break;
                }
                case 2: {
                    value.achievedNumber = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.progress = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventGoalProgress();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventInstanceId value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.EventInstanceId)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventInstanceId), value.GetType());
        }
        if (value.eventId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.eventId, writer);
        }
        if (value.instanceId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.instanceId, writer);
        }
        if (!Enum.IsDefined(typeof(Assets.Code.Model.Proto.EventInstanceId.Type), value.type)) {
            ProtoWriter.ThrowEnumException(writer, value.type);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)value.type, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventInstanceId Read(Assets.Code.Model.Proto.EventInstanceId value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventInstanceId();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.eventId = reader.ReadString();
                    break;
                }
                case 2: {
                    value.instanceId = reader.ReadString();
                    break;
                }
                case 3: {
                    value.type = Read(default(Assets.Code.Model.Proto.EventInstanceId.Type), reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventInstanceId();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventProgressMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.EventProgressMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventProgressMessage), value.GetType());
        }
        foreach (Assets.Code.Model.Proto.EventInstanceId item in value.progressEventIds) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.EventThresholdAchieved item in value.thresholdAchievedEventIds) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventProgressMessage Read(Assets.Code.Model.Proto.EventProgressMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventProgressMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.progressEventIds.Add(Read((Assets.Code.Model.Proto.EventInstanceId)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.thresholdAchievedEventIds.Add(Read((Assets.Code.Model.Proto.EventThresholdAchieved)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventProgressMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventRankingEntry value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.EventRankingEntry)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventRankingEntry), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.place, writer);
        if (value.playerInfo != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.playerInfo, writer);
            Write(value.playerInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.points, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventRankingEntry Read(Assets.Code.Model.Proto.EventRankingEntry value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventRankingEntry();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.place = reader.ReadInt32();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.PlayerGeneralInfo item = Read(value.playerInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.playerInfo = item;
                    }
                    break;
                }
                case 3: {
                    value.points = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventRankingEntry();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventRankRewardRange value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.EventRankRewardRange)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventRankRewardRange), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.firstPlaceInclusive, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.lastPlaceInclusive, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventRankRewardRange Read(Assets.Code.Model.Proto.EventRankRewardRange value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventRankRewardRange();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.firstPlaceInclusive = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.lastPlaceInclusive = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventRankRewardRange();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventsInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.EventsInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventsInfo), value.GetType());
        }
        foreach (Assets.Code.Model.Proto.SingleEventInfo item in value.infos) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.nextRefreshTime, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventsInfo Read(Assets.Code.Model.Proto.EventsInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventsInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.infos.Add(Read((Assets.Code.Model.Proto.SingleEventInfo)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 2: {
                    value.nextRefreshTime = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventsInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventTargetProgress value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.EventTargetProgress)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventTargetProgress), value.GetType());
        }
        if (value.targetId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.targetId, writer);
        }
        foreach (Assets.Code.Model.Proto.EventGoalProgress item in value.goalProgress) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventTargetProgress Read(Assets.Code.Model.Proto.EventTargetProgress value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventTargetProgress();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.targetId = reader.ReadString();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.goalProgress.Add(Read((Assets.Code.Model.Proto.EventGoalProgress)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventTargetProgress();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventTargetsGroupProgress value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.EventTargetsGroupProgress)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventTargetsGroupProgress), value.GetType());
        }
        if (value.groupId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.groupId, writer);
        }
        foreach (Assets.Code.Model.Proto.EventTargetProgress item in value.targetProgress) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.timeToStartSpecified) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.timeToStart, writer);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.completed, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.active, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.timeToEnd, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventTargetsGroupProgress Read(Assets.Code.Model.Proto.EventTargetsGroupProgress value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventTargetsGroupProgress();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.groupId = reader.ReadString();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.targetProgress.Add(Read((Assets.Code.Model.Proto.EventTargetProgress)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 3: {
                    value.timeToStart = reader.ReadInt32();
                    value.timeToStartSpecified = true;
                    break;
                }
                case 4: {
                    value.completed = reader.ReadBoolean();
                    break;
                }
                case 5: {
                    value.active = reader.ReadBoolean();
                    break;
                }
                case 6: {
                    value.timeToEnd = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventTargetsGroupProgress();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventThresholdAchieved value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.EventThresholdAchieved)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.EventThresholdAchieved), value.GetType());
        }
        if (value.eventId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.eventId, writer);
            Write(value.eventId, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.achievedThreshold != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.achievedThreshold, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.EventThresholdAchieved Read(Assets.Code.Model.Proto.EventThresholdAchieved value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.EventThresholdAchieved();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.EventInstanceId item = Read(value.eventId, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.eventId = item;
                    }
                    break;
                }
                case 2: {
                    value.achievedThreshold = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.EventThresholdAchieved();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.ExitDuelReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ExitDuelReply)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ExitDuelReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.result, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.ExitDuelReply Read(Assets.Code.Model.Proto.ExitDuelReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ExitDuelReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.result = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ExitDuelReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.ExitDuelRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.ExitDuelRequest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ExitDuelRequest), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.ExitDuelRequest Read(Assets.Code.Model.Proto.ExitDuelRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.ExitDuelRequest();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.ExitDuelRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.FacebookStoreProductInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.FacebookStoreProductInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.FacebookStoreProductInfo), value.GetType());
        }
        if (value.id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.id, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.price, writer);
        if (value.localizedTitle != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.localizedTitle, writer);
        }
        if (value.localizedDescription != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.localizedDescription, writer);
        }
        if (value.currencyCode != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(value.currencyCode, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.FacebookStoreProductInfo Read(Assets.Code.Model.Proto.FacebookStoreProductInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.FacebookStoreProductInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.id = reader.ReadString();
                    break;
                }
                case 2: {
                    value.price = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.localizedTitle = reader.ReadString();
                    break;
                }
                case 4: {
                    value.localizedDescription = reader.ReadString();
                    break;
                }
                case 5: {
                    value.currencyCode = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.FacebookStoreProductInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.FailureFinishFishingInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.FailureFinishFishingInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.FailureFinishFishingInfo), value.GetType());
        }
        if (value.atLeastSizeSpecified) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.atLeastSize, writer);
        }
        if (value.atMostSizeSpecified) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.atMostSize, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.FailureFinishFishingInfo Read(Assets.Code.Model.Proto.FailureFinishFishingInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.FailureFinishFishingInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.atLeastSize = reader.ReadInt32();
                    value.atLeastSizeSpecified = true;
                    break;
                }
                case 2: {
                    value.atMostSize = reader.ReadInt32();
                    value.atMostSizeSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.FailureFinishFishingInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.FinishFishingReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.FinishFishingReply)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.FinishFishingReply), value.GetType());
        }
        if (value.successInfo != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.successInfo, writer);
            Write(value.successInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.failureInfo != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.failureInfo, writer);
            Write(value.failureInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.FinishFishingReply Read(Assets.Code.Model.Proto.FinishFishingReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.FinishFishingReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.SuccessFinishFishingInfo item = Read(value.successInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.successInfo = item;
                    }
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.FailureFinishFishingInfo item = Read(value.failureInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.failureInfo = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.FinishFishingReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.FinishFishingRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.FinishFishingRequest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.FinishFishingRequest), value.GetType());
        }
        if (!Enum.IsDefined(typeof(Assets.Code.Model.Proto.FinishFishingRequest.FishingResult), value.result)) {
            ProtoWriter.ThrowEnumException(writer, value.result);
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)value.result, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.comboBonus, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.recordCombo, writer);
        if (value.meanFPSSpecified) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.meanFPS, writer);
        }
        if (value.lineTensionTooLowWarningsNumberSpecified) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.lineTensionTooLowWarningsNumber, writer);
        }
        if (value.lineTensionTooHighWarningNumberSpecified) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.lineTensionTooHighWarningNumber, writer);
        }
        if (value.qualityLevelSpecified) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.qualityLevel, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.GetDuelFriendsRankingReply Read(Assets.Code.Model.Proto.GetDuelFriendsRankingReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.GetDuelFriendsRankingReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.friends.Add(Read((Assets.Code.Model.Proto.DuelRankingEntry)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 2: {
                    value.myPlace = reader.ReadInt32();
                    value.myPlaceSpecified = true;
                    break;
                }
                case 3: {
                    value.points = reader.ReadInt32();
                    value.pointsSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.GetDuelFriendsRankingReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.GetDuelFriendsRankingRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.GetDuelFriendsRankingRequest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetDuelFriendsRankingRequest), value.GetType());
        }
        foreach (string item in value.facebookFriendUserIds) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(item, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.GetDuelFriendsRankingRequest Read(Assets.Code.Model.Proto.GetDuelFriendsRankingRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.GetDuelFriendsRankingRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.facebookFriendUserIds.Add(reader.ReadString());
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.GetDuelFriendsRankingRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.GetDuelRankingReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.GetDuelRankingReply)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetDuelRankingReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.hasGlobalRanking, writer);
        foreach (Assets.Code.Model.Proto.DuelRankingEntry item in value.global) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.hasCountryRanking, writer);
        foreach (Assets.Code.Model.Proto.DuelRankingEntry item in value.country) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.hasPreviousLeague, writer);
        foreach (Assets.Code.Model.Proto.DuelRankingEntry item in value.previousLeague) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.hasPlayerData, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.myPlace, writer);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.points, writer);
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.myLocalPlace, writer);
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.timeToEnd, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.GetDuelRankingReply Read(Assets.Code.Model.Proto.GetDuelRankingReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.GetDuelRankingReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.hasGlobalRanking = reader.ReadBoolean();
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.global.Add(Read((Assets.Code.Model.Proto.DuelRankingEntry)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 3: {
                    value.hasCountryRanking = reader.ReadBoolean();
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.country.Add(Read((Assets.Code.Model.Proto.DuelRankingEntry)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 5: {
                    value.hasPreviousLeague = reader.ReadBoolean();
                    break;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.previousLeague.Add(Read((Assets.Code.Model.Proto.DuelRankingEntry)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 7: {
                    value.hasPlayerData = reader.ReadBoolean();
                    break;
                }
                case 8: {
                    value.myPlace = reader.ReadInt32();
                    break;
                }
                case 9: {
                    value.points = reader.ReadInt32();
                    break;
                }
                case 10: {
                    value.myLocalPlace = reader.ReadInt32();
                    break;
                }
                case 11: {
                    value.timeToEnd = reader.ReadInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.GetDuelRankingReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.GetDuelRankingRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.GetDuelRankingRequest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetDuelRankingRequest), value.GetType());
        }
        if (!Enum.IsDefined(typeof(Assets.Code.Model.Proto.GetDuelRankingRequest.Mode), value.mode)) {
            ProtoWriter.ThrowEnumException(writer, value.mode);
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)value.mode, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.playerData, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.GetDuelRankingRequest Read(Assets.Code.Model.Proto.GetDuelRankingRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.GetDuelRankingRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.mode = Read(default(Assets.Code.Model.Proto.GetDuelRankingRequest.Mode), reader);
                    break;
                }
                case 2: {
                    value.playerData = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.GetDuelRankingRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.GetEventRankingReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.GetEventRankingReply)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetEventRankingReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.cleared, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.myPlace, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.myScore, writer);
        foreach (Assets.Code.Model.Proto.EventRankingEntry item in value.ranking) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.clanRankings != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.clanRankings, writer);
            Write(value.clanRankings, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.GetEventRankingReply Read(Assets.Code.Model.Proto.GetEventRankingReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.GetEventRankingReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.cleared = reader.ReadBoolean();
                    break;
                }
                case 2: {
                    value.myPlace = reader.ReadInt32();
                    break;
                }
                case 3: {
                    value.myScore = reader.ReadInt32();
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.ranking.Add(Read((Assets.Code.Model.Proto.EventRankingEntry)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 5: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.EventClanRankings item = Read(value.clanRankings, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.clanRankings = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.GetEventRankingReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.GetEventRankingRequrest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.GetEventRankingRequrest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetEventRankingRequrest), value.GetType());
        }
        if (value.eventId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.eventId, writer);
            Write(value.eventId, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.GetEventRankingRequrest Read(Assets.Code.Model.Proto.GetEventRankingRequrest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.GetEventRankingRequrest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.EventInstanceId item = Read(value.eventId, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.eventId = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.GetEventRankingRequrest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static Assets.Code.Model.Proto.GivenRewardMessage Read(Assets.Code.Model.Proto.GivenRewardMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.GivenRewardMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.message = reader.ReadString();
                    value.messageSpecified = true;
                    break;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.rewards.Add(Read((Assets.Code.Model.Proto.ClaimableReward)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.GivenRewardMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.GivenShortEventReward value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.GivenShortEventReward)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GivenShortEventReward), value.GetType());
        }
        if (value.transactionId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.transactionId, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.levelDifficulty, writer);
        if (value.icon != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.icon, writer);
            Write(value.icon, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (Assets.Code.Model.Proto.GivenGuaranteedShortEventReward item in value.guaranteedReward) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.rankingReward != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.rankingReward, writer);
            Write(value.rankingReward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.clanRankingReward != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.clanRankingReward, writer);
            Write(value.clanRankingReward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.GivenShortEventReward Read(Assets.Code.Model.Proto.GivenShortEventReward value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.GivenShortEventReward();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.transactionId = reader.ReadString();
                    break;
                }
                case 2: {
                    value.levelDifficulty = reader.ReadInt32();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.AssetBundle item = Read(value.icon, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.icon = item;
                    }
                    break;
                }
                case 4: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    value.guaranteedReward.Add(Read((Assets.Code.Model.Proto.GivenGuaranteedShortEventReward)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 5: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.GivenRankingShortEventReward item = Read(value.rankingReward, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.rankingReward = item;
                    }
                    break;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.GivenRankingShortEventReward item = Read(value.clanRankingReward, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.clanRankingReward = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.GivenShortEventReward();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest), value.GetType());
        }
        if (value.authCode != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.authCode, writer);
        }
        if (value.gpgsId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.gpgsId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest Read(Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.authCode = reader.ReadString();
                    break;
                }
                case 2: {
                    value.gpgsId = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.Hello value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Hello)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Hello), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.versionCode, writer);
        if (!Enum.IsDefined(typeof(Assets.Code.Model.Proto.OperatingSystemType), value.osType)) {
            ProtoWriter.ThrowEnumException(writer, value.osType);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)value.osType, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.needsAuthId, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.Hello Read(Assets.Code.Model.Proto.Hello value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.Hello();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.versionCode = reader.ReadInt32();
                    break;
                }
                case 2: {
                    value.osType = Read(default(Assets.Code.Model.Proto.OperatingSystemType), reader);
                    break;
                }
                case 3: {
                    value.needsAuthId = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.Hello();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.HelloReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.HelloReply)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.HelloReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.isVersionCurrent, writer);
        if (value.authIdSpecified && value.authId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.authId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.HelloReply Read(Assets.Code.Model.Proto.HelloReply value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.HelloReply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.isVersionCurrent = reader.ReadBoolean();
                    break;
                }
                case 2: {
                    value.authId = reader.ReadString();
                    value.authIdSpecified = true;
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.HelloReply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage), value.GetType());
        }
        if (!Enum.IsDefined(typeof(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result), value.result)) {
            ProtoWriter.ThrowEnumException(writer, value.result);
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)value.result, writer);
        if (value.itemId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.itemId, writer);
        }
        if (value.reward != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value.reward, writer);
            Write(value.reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static Assets.Code.Model.Proto.InAppPurchaseCompletedMessage Read(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Assets.Code.Model.Proto.InAppPurchaseCompletedMessage();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    value.result = Read(default(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result), reader);
                    break;
                }
                case 2: {
                    value.itemId = reader.ReadString();
                    break;
                }
                case 3: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.ClaimableReward item = Read(value.reward, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (item != null) {
                        value.reward = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Assets.Code.Model.Proto.InAppPurchaseCompletedMessage();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.InAppPurchaseInitReply value, ProtoWriter writer) {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.InAppPurchaseInitReply)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.InAppPurchaseInitReply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.result, writer);
        if (value.itemId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.itemId, writer);
        }
        if (value.txId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.txId, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static void Write(Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch ((int)value) {
            case 0:
            case 1:
            case 2:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    private static Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto Read(Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto value, ProtoReader reader) {
        int raw = reader.ReadInt32();
        switch (raw) {
            case 0:
            case 1:
            case 2:
                return (Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto)raw;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto), raw);
                return value;
        }
    }

    private static void Write(Assets.Code.Model.Proto.Content.LockTypeEnumProto value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch ((int)value) {
            case 0:
            case 1:
            case 2:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    private static Assets.Code.Model.Proto.Content.LockTypeEnumProto Read(Assets.Code.Model.Proto.Content.LockTypeEnumProto value, ProtoReader reader) {
        int raw = reader.ReadInt32();
        switch (raw) {
            case 0:
            case 1:
            case 2:
                return (Assets.Code.Model.Proto.Content.LockTypeEnumProto)raw;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.LockTypeEnumProto), raw);
                return value;
        }
    }

    private static void Write(Assets.Code.Model.Proto.DemoteLeaderReply.Status value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.ThrowEnumException(writer, value);
    }

    private static Assets.Code.Model.Proto.DemoteLeaderReply.Status Read(Assets.Code.Model.Proto.DemoteLeaderReply.Status value, ProtoReader reader) {
        reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.DemoteLeaderReply.Status), reader.ReadInt32());
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.DonateRequestInfo.Status value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.ThrowEnumException(writer, value);
    }

    private static Assets.Code.Model.Proto.DonateRequestInfo.Status Read(Assets.Code.Model.Proto.DonateRequestInfo.Status value, ProtoReader reader) {
        reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.DonateRequestInfo.Status), reader.ReadInt32());
        return value;
    }

    private static void Write(Assets.Code.Model.Proto.EventInstanceId.Type value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch ((int)value) {
            case 1:
            case 2:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    private static Assets.Code.Model.Proto.EventInstanceId.Type Read(Assets.Code.Model.Proto.EventInstanceId.Type value, ProtoReader reader) {
        int raw = reader.ReadInt32();
        switch (raw) {
            case 1:
            case 2:
                return (Assets.Code.Model.Proto.EventInstanceId.Type)raw;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.EventInstanceId.Type), raw);
                return value;
        }
    }

    private static void Write(Assets.Code.Model.Proto.GetDuelRankingRequest.Mode value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch ((int)value) {
            case 1:
            case 2:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    private static Assets.Code.Model.Proto.GetDuelRankingRequest.Mode Read(Assets.Code.Model.Proto.GetDuelRankingRequest.Mode value, ProtoReader reader) {
        int raw = reader.ReadInt32();
        switch (raw) {
            case 1:
            case 2:
                return (Assets.Code.Model.Proto.GetDuelRankingRequest.Mode)raw;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.GetDuelRankingRequest.Mode), raw);
                return value;
        }
    }

    private static void Write(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result value, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch ((int)value) {
            case 1:
            case 2:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    private static Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result Read(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result value, ProtoReader reader) {
        int raw = reader.ReadInt32();
        switch (raw) {
            case 1:
            case 2:
                return (Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result)raw;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result), raw);
                return value;
        }
    }

}
