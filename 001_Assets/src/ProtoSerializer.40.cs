/*
 * Read and Write pairs for the message types that no other piece holds, in the style of the
 * other pieces.
 */
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{

	private static void Write(Assets.Code.Model.Proto.Content.MatchingParamsMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.MatchingParamsMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.MatchingParamsMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.MatchingParamsMsg Read(Assets.Code.Model.Proto.Content.MatchingParamsMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.MatchingParamsMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.MatchingParamsMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.MinigameComboMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.MinigameComboMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.MinigameComboMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.MinigameComboMsg Read(Assets.Code.Model.Proto.Content.MinigameComboMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.MinigameComboMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.MinigameComboMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.MinMaxMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.MinMaxMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.MinMaxMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.MinMaxMsg Read(Assets.Code.Model.Proto.Content.MinMaxMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.MinMaxMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.MinMaxMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.OfferPackMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.OfferPackMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.OfferPackMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.OfferPackMsg Read(Assets.Code.Model.Proto.Content.OfferPackMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.OfferPackMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.OfferPackMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto Read(Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.OfferPackTriggerMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.OfferPackTriggerMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.OfferPackTriggerMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.OfferPackTriggerMsg Read(Assets.Code.Model.Proto.Content.OfferPackTriggerMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.OfferPackTriggerMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.OfferPackTriggerMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.OfferPackTriggerParamMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.OfferPackTriggerParamMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.OfferPackTriggerParamMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.OfferPackTriggerParamMsg Read(Assets.Code.Model.Proto.Content.OfferPackTriggerParamMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.OfferPackTriggerParamMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.OfferPackTriggerParamMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.OptionalIntegerMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.OptionalIntegerMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.OptionalIntegerMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.OptionalIntegerMsg Read(Assets.Code.Model.Proto.Content.OptionalIntegerMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.OptionalIntegerMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.OptionalIntegerMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.OptionalStringMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.OptionalStringMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.OptionalStringMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.OptionalStringMsg Read(Assets.Code.Model.Proto.Content.OptionalStringMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.OptionalStringMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.OptionalStringMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.PackElementMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.PackElementMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.PackElementMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.PackElementMsg Read(Assets.Code.Model.Proto.Content.PackElementMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.PackElementMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.PackElementMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.PackElementTypeEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.PackElementTypeEnumProto Read(Assets.Code.Model.Proto.Content.PackElementTypeEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.PackElementTypeEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.PackMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.PackMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.PackMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.PackMsg Read(Assets.Code.Model.Proto.Content.PackMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.PackMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.PackMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg Read(Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.PlayerLevelMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.PlayerLevelMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.PlayerLevelMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.PlayerLevelMsg Read(Assets.Code.Model.Proto.Content.PlayerLevelMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.PlayerLevelMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.PlayerLevelMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg Read(Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.PointMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.PointMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.PointMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.PointMsg Read(Assets.Code.Model.Proto.Content.PointMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.PointMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.PointMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg Read(Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.PriceModelMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.PriceModelMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.PriceModelMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.PriceModelMsg Read(Assets.Code.Model.Proto.Content.PriceModelMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.PriceModelMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.PriceModelMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto Read(Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.QualityAdaptMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.QualityAdaptMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.QualityAdaptMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.QualityAdaptMsg Read(Assets.Code.Model.Proto.Content.QualityAdaptMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.QualityAdaptMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.QualityAdaptMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.QualityLevelEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.QualityLevelEnumProto Read(Assets.Code.Model.Proto.Content.QualityLevelEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.QualityLevelEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.QualityLevelMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.QualityLevelMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.QualityLevelMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.QualityLevelMsg Read(Assets.Code.Model.Proto.Content.QualityLevelMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.QualityLevelMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.QualityLevelMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.QualityLimitMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.QualityLimitMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.QualityLimitMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.QualityLimitMsg Read(Assets.Code.Model.Proto.Content.QualityLimitMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.QualityLimitMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.QualityLimitMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto Read(Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto Read(Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.QuestMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.QuestMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.QuestMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.QuestMsg Read(Assets.Code.Model.Proto.Content.QuestMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.QuestMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.QuestMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.RarityEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.RarityEnumProto Read(Assets.Code.Model.Proto.Content.RarityEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.RarityEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.ResourceIconMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ResourceIconMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ResourceIconMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ResourceIconMsg Read(Assets.Code.Model.Proto.Content.ResourceIconMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ResourceIconMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ResourceIconMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ResourceTypeEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.ResourceTypeEnumProto Read(Assets.Code.Model.Proto.Content.ResourceTypeEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.ResourceTypeEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.RewardCategoryMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.RewardCategoryMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.RewardCategoryMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.RewardCategoryMsg Read(Assets.Code.Model.Proto.Content.RewardCategoryMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.RewardCategoryMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.RewardCategoryMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.RewardedAdMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.RewardedAdMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.RewardedAdMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.RewardedAdMsg Read(Assets.Code.Model.Proto.Content.RewardedAdMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.RewardedAdMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.RewardedAdMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto Read(Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.RewardMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.RewardMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.RewardMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.RewardMsg Read(Assets.Code.Model.Proto.Content.RewardMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.RewardMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.RewardMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg Read(Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg Read(Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ScheduledShortEventMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ScheduledShortEventMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ScheduledShortEventMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ScheduledShortEventMsg Read(Assets.Code.Model.Proto.Content.ScheduledShortEventMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ScheduledShortEventMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ScheduledShortEventMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.SettingsMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.SettingsMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.SettingsMsg), obj.GetType());
		}
		if (obj.allFisheryIcon != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj.allFisheryIcon, writer);
			Write(obj.allFisheryIcon, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
		}
		if (obj.allFisheryTextSpecified && obj.allFisheryText != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.allFisheryText, writer);
		}
		if (obj.allowedNameChangesSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.allowedNameChanges, writer);
		}
		if (obj.appInactivityTimeoutSecondsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.appInactivityTimeoutSeconds, writer);
		}
		if (obj.baseFishMaxWeightPartSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.baseFishMaxWeightPart, writer);
		}
		if (obj.baseFishPointsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.baseFishPoints, writer);
		}
		if (obj.basePeakSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.basePeak, writer);
		}
		if (obj.biggestFishCountryRankSizeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.biggestFishCountryRankSize, writer);
		}
		if (obj.biggestFishRankSizeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.biggestFishRankSize, writer);
		}
		if (obj.blockFreeRewardInTutorialSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.blockFreeRewardInTutorial, writer);
		}
		if (obj.buttonReelTypeSpeedSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.buttonReelTypeSpeed, writer);
		}
		if (obj.cardAlbumTooltipMaxLevelSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.cardAlbumTooltipMaxLevel, writer);
		}
		if (obj.caughtFishCapScRewardSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.caughtFishCapScReward, writer);
		}
		if (obj.challengeLiveRequestIntervalSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.challengeLiveRequestInterval, writer);
		}
		if (obj.challengeLiveTimeoutSecondsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.challengeLiveTimeoutSeconds, writer);
		}
		if (obj.challengeNormalRequestIntervalSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.challengeNormalRequestInterval, writer);
		}
		if (obj.challengeRewardAutoClaimTimeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.challengeRewardAutoClaimTime, writer);
		}
		if (obj.championshipAlmostFinishedTimeoutSecondsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.championshipAlmostFinishedTimeoutSeconds, writer);
		}
		if (obj.championshipNotificationsCriticalTimeInSecondsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.championshipNotificationsCriticalTimeInSeconds, writer);
		}
		if (obj.championshipNotificationsRadioSilenceSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.championshipNotificationsRadioSilence, writer);
		}
		if (obj.championshipNotificationsTopCountSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.championshipNotificationsTopCount, writer);
		}
		if (obj.clansEnabledSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.clansEnabled, writer);
		}
		if (obj.cycleOffers != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token23 = ProtoBuf.ProtoWriter.StartSubItem(obj.cycleOffers, writer);
			Write(obj.cycleOffers, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token23, writer);
		}
		if (obj.cycledBundlesMinLevel != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token24 = ProtoBuf.ProtoWriter.StartSubItem(obj.cycledBundlesMinLevel, writer);
			Write(obj.cycledBundlesMinLevel, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token24, writer);
		}
		if (obj.defaultPlayerNameSpecified && obj.defaultPlayerName != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.defaultPlayerName, writer);
		}
		if (obj.duelBoosterMaxStackSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.duelBoosterMaxStack, writer);
		}
		if (obj.duelBoosterRefreshTimeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.duelBoosterRefreshTime, writer);
		}
		if (obj.duelBoosterRequiredAnchorsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.duelBoosterRequiredAnchors, writer);
		}
		if (obj.duelBoosterRewardSpecified && obj.duelBoosterReward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.duelBoosterReward, writer);
		}
		if (obj.duelRewardOrderReturnIndexSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.duelRewardOrderReturnIndex, writer);
		}
		if (obj.eventLureFisheryIcon != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token31 = ProtoBuf.ProtoWriter.StartSubItem(obj.eventLureFisheryIcon, writer);
			Write(obj.eventLureFisheryIcon, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token31, writer);
		}
		if (obj.eventLureFisheryTextSpecified && obj.eventLureFisheryText != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.eventLureFisheryText, writer);
		}
		if (obj.eventNotificationsCriticalTimeInSecondsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.eventNotificationsCriticalTimeInSeconds, writer);
		}
		if (obj.eventNotificationsRadioSilenceSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.eventNotificationsRadioSilence, writer);
		}
		if (obj.eventNotificationsRequiredThresholdSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.eventNotificationsRequiredThreshold, writer);
		}
		if (obj.eventNotificationsTopCountSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.eventNotificationsTopCount, writer);
		}
		if (obj.failedCaughtFishSizes != null)
		{
			foreach (int item in obj.failedCaughtFishSizes)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(item, writer);
			}
		}
		if (obj.fbGroupLinkSpecified && obj.fbGroupLink != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.fbGroupLink, writer);
		}
		if (obj.fishBiteLineTensionSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.fishBiteLineTension, writer);
		}
		if (obj.fishBiteLineTensionChangeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.fishBiteLineTensionChange, writer);
		}
		if (obj.fishFlatteningPointSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.fishFlatteningPoint, writer);
		}
		if (obj.fishMediumAgressionReductionSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.fishMediumAgressionReduction, writer);
		}
		if (obj.fishNeededForNameChangeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.fishNeededForNameChange, writer);
		}
		if (obj.fishRankInBoosterProbabilities != null)
		{
			foreach (Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg item in obj.fishRankInBoosterProbabilities)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token44 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token44, writer);
			}
		}
		if (obj.fishRecordRankSizeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.fishRecordRankSize, writer);
		}
		if (obj.fishSmallAgressionReductionSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.fishSmallAgressionReduction, writer);
		}
		if (obj.fishSpeedInAlbumSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.fishSpeedInAlbum, writer);
		}
		if (obj.fishWeightAddedSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.fishWeightAdded, writer);
		}
		if (obj.fishingPointsPercentRange != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token49 = ProtoBuf.ProtoWriter.StartSubItem(obj.fishingPointsPercentRange, writer);
			Write(obj.fishingPointsPercentRange, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token49, writer);
		}
		if (obj.fullRewardedCaughtFishSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.fullRewardedCaughtFish, writer);
		}
		if (obj.giveTutorialFreeRewardOnRegistrationSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.giveTutorialFreeRewardOnRegistration, writer);
		}
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.initialFisheryIdSpecified && obj.initialFisheryId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.initialFisheryId, writer);
		}
		if (obj.leagueIdToResetAndTheEndOfSeasonSpecified && obj.leagueIdToResetAndTheEndOfSeason != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.leagueIdToResetAndTheEndOfSeason, writer);
		}
		if (obj.leagueSeasonNotificationsCriticalTimeInSecondsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.leagueSeasonNotificationsCriticalTimeInSeconds, writer);
		}
		if (obj.leagueSeasonNotificationsRadioSilenceSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.leagueSeasonNotificationsRadioSilence, writer);
		}
		if (obj.leagueSeasonNotificationsTopCountSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.leagueSeasonNotificationsTopCount, writer);
		}
		if (obj.legendPointBonusSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.legendPointBonus, writer);
		}
		if (obj.legendTresholdSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.legendTreshold, writer);
		}
		if (obj.loginRefuseWindowCountSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.loginRefuseWindowCount, writer);
		}
		if (obj.maxFightingChangeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.maxFightingChange, writer);
		}
		if (obj.maxFightingSpeedSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.maxFightingSpeed, writer);
		}
		if (obj.maxPullInChangeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.maxPullInChange, writer);
		}
		if (obj.maxPullInSpeedSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.maxPullInSpeed, writer);
		}
		if (obj.minChampCaughtFishToGetNotificationSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.minChampCaughtFishToGetNotification, writer);
		}
		if (obj.minChampPositionToGetAnimatedPromotionSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.minChampPositionToGetAnimatedPromotion, writer);
		}
		if (obj.minChampPositionToGetNotificationSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.minChampPositionToGetNotification, writer);
		}
		if (obj.minFishWeightSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.minFishWeight, writer);
		}
		if (obj.minigameCombo != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token69 = ProtoBuf.ProtoWriter.StartSubItem(obj.minigameCombo, writer);
			Write(obj.minigameCombo, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token69, writer);
		}
		if (obj.minigameCongratulationTexts != null)
		{
			foreach (string item in obj.minigameCongratulationTexts)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(70, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(item, writer);
			}
		}
		if (obj.minigameDamageSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(71, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.minigameDamage, writer);
		}
		if (obj.minigameDifficultySpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(72, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.minigameDifficulty, writer);
		}
		if (obj.minigameInertiaSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(73, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.minigameInertia, writer);
		}
		if (obj.minigameLineMaxSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(74, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.minigameLineMax, writer);
		}
		if (obj.minigameLineMaxPremiumGearSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(75, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.minigameLineMaxPremiumGear, writer);
		}
		if (obj.minigameWarningWidthSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(76, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.minigameWarningWidth, writer);
		}
		if (obj.musicFadeTimeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(77, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.musicFadeTime, writer);
		}
		if (obj.musicLevelFisherySpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(78, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.musicLevelFishery, writer);
		}
		if (obj.musicLevelFishingSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(79, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.musicLevelFishing, writer);
		}
		if (obj.musicLevelFishingDuelSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.musicLevelFishingDuel, writer);
		}
		if (obj.musicLevelWindowsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(81, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.musicLevelWindows, writer);
		}
		if (obj.nameLength != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(82, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token82 = ProtoBuf.ProtoWriter.StartSubItem(obj.nameLength, writer);
			Write(obj.nameLength, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token82, writer);
		}
		if (obj.normalDistributionWidthSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(83, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.normalDistributionWidth, writer);
		}
		if (obj.pullInLineChangeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(84, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.pullInLineChange, writer);
		}
		if (obj.pullInLineTensionSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(85, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.pullInLineTension, writer);
		}
		if (obj.pullInReelChangeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(86, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.pullInReelChange, writer);
		}
		if (obj.pullInReelTensionSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(87, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.pullInReelTension, writer);
		}
		if (obj.qualityAdapt != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(88, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token88 = ProtoBuf.ProtoWriter.StartSubItem(obj.qualityAdapt, writer);
			Write(obj.qualityAdapt, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token88, writer);
		}
		if (obj.rateUsRewardSpecified && obj.rateUsReward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(89, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rateUsReward, writer);
		}
		if (obj.reelTensionImpactSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(90, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.reelTensionImpact, writer);
		}
		if (obj.reportAdPlacemenetCheckSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(91, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.reportAdPlacemenetCheck, writer);
		}
		if (obj.restartFishingPrice != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(92, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token92 = ProtoBuf.ProtoWriter.StartSubItem(obj.restartFishingPrice, writer);
			Write(obj.restartFishingPrice, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token92, writer);
		}
		if (obj.rewardedAdsEnabledSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(93, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.rewardedAdsEnabled, writer);
		}
		if (obj.rewardedAdsFishingRewardAdIdSpecified && obj.rewardedAdsFishingRewardAdId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(94, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rewardedAdsFishingRewardAdId, writer);
		}
		if (obj.rewardedAdsGearPerkRerollRewardIdSpecified && obj.rewardedAdsGearPerkRerollRewardId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(95, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rewardedAdsGearPerkRerollRewardId, writer);
		}
		if (obj.rewardedAdsMainScreenRewardIdSpecified && obj.rewardedAdsMainScreenRewardId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(96, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rewardedAdsMainScreenRewardId, writer);
		}
		if (obj.rewardedAdsShoppackAdIdSpecified && obj.rewardedAdsShoppackAdId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(97, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rewardedAdsShoppackAdId, writer);
		}
		if (obj.rewardedAdsTimedBoosterAdIdSpecified && obj.rewardedAdsTimedBoosterAdId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(98, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rewardedAdsTimedBoosterAdId, writer);
		}
		if (obj.rewardedAdsTimedBoosterSpeedUpAdIdSpecified && obj.rewardedAdsTimedBoosterSpeedUpAdId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rewardedAdsTimedBoosterSpeedUpAdId, writer);
		}
		if (obj.rodoWindowLevelSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.rodoWindowLevel, writer);
		}
		if (obj.showRodoWindowSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.showRodoWindow, writer);
		}
		if (obj.startingPlayerValuesIdSpecified && obj.startingPlayerValuesId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.startingPlayerValuesId, writer);
		}
		if (obj.stdDevianceSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.stdDeviance, writer);
		}
		if (obj.timeToCatch != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token104 = ProtoBuf.ProtoWriter.StartSubItem(obj.timeToCatch, writer);
			Write(obj.timeToCatch, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token104, writer);
		}
		if (obj.timeToTickBeforeDuelEndSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.timeToTickBeforeDuelEnd, writer);
		}
		if (obj.timedBoosterNotificationTimeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.timedBoosterNotificationTime, writer);
		}
		if (obj.tutorialFishingCountSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.tutorialFishingCount, writer);
		}
		if (obj.velocityAgressionModifierSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.velocityAgressionModifier, writer);
		}
		if (obj.waitMaxTimeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.waitMaxTime, writer);
		}
		if (obj.weightRangeFailSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.weightRangeFail, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShopBundleMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShopBundleMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShopBundleMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShopBundleMsg Read(Assets.Code.Model.Proto.Content.ShopBundleMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShopBundleMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShopBundleMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShopCategoryMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShopCategoryMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShopCategoryMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShopCategoryMsg Read(Assets.Code.Model.Proto.Content.ShopCategoryMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShopCategoryMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShopCategoryMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg Read(Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShopItemMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShopItemMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShopItemMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShopItemMsg Read(Assets.Code.Model.Proto.Content.ShopItemMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShopItemMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShopItemMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShopItemRefMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShopItemRefMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShopItemRefMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShopItemRefMsg Read(Assets.Code.Model.Proto.Content.ShopItemRefMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShopItemRefMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShopItemRefMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto Read(Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventBasketMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventBasketMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventBasketMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventBasketMsg Read(Assets.Code.Model.Proto.Content.ShortEventBasketMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventBasketMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventBasketMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventBoolTargetMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventBoolTargetMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventBoolTargetMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventBoolTargetMsg Read(Assets.Code.Model.Proto.Content.ShortEventBoolTargetMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventBoolTargetMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventBoolTargetMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg Read(Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg Read(Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg Read(Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventMsg Read(Assets.Code.Model.Proto.Content.ShortEventMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg Read(Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg Read(Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventRankingMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventRankingMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventRankingMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventRankingMsg Read(Assets.Code.Model.Proto.Content.ShortEventRankingMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventRankingMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventRankingMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg Read(Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventScheduleMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventScheduleMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventScheduleMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventScheduleMsg Read(Assets.Code.Model.Proto.Content.ShortEventScheduleMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventScheduleMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventScheduleMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventScheduleRangeMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventScheduleRangeMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventScheduleRangeMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventScheduleRangeMsg Read(Assets.Code.Model.Proto.Content.ShortEventScheduleRangeMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventScheduleRangeMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventScheduleRangeMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg Read(Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg Read(Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventThresholdMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventThresholdMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventThresholdMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventThresholdMsg Read(Assets.Code.Model.Proto.Content.ShortEventThresholdMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventThresholdMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventThresholdMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg Read(Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.SinglePriceModelMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.SinglePriceModelMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.SinglePriceModelMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.SinglePriceModelMsg Read(Assets.Code.Model.Proto.Content.SinglePriceModelMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.SinglePriceModelMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.SinglePriceModelMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg Read(Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.SpecialPerksMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.SpecialPerksMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.SpecialPerksMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.SpecialPerksMsg Read(Assets.Code.Model.Proto.Content.SpecialPerksMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.SpecialPerksMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.SpecialPerksMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg Read(Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.StartDurationRangeMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.StartDurationRangeMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.StartDurationRangeMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.StartDurationRangeMsg Read(Assets.Code.Model.Proto.Content.StartDurationRangeMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.StartDurationRangeMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.StartDurationRangeMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.StartingBoosterMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.StartingBoosterMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.StartingBoosterMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.StartingBoosterMsg Read(Assets.Code.Model.Proto.Content.StartingBoosterMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.StartingBoosterMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.StartingBoosterMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.StartingLureMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.StartingLureMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.StartingLureMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.StartingLureMsg Read(Assets.Code.Model.Proto.Content.StartingLureMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.StartingLureMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.StartingLureMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.StartingPlayerMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.StartingPlayerMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.StartingPlayerMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.StartingPlayerMsg Read(Assets.Code.Model.Proto.Content.StartingPlayerMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.StartingPlayerMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.StartingPlayerMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.StartingResourceMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.StartingResourceMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.StartingResourceMsg), obj.GetType());
		}
		if (obj.amountSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.amount, writer);
		}
		if (obj.resourceSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)obj.resource, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}


	private static Assets.Code.Model.Proto.Content.TimedBoosterMsg Read(Assets.Code.Model.Proto.Content.TimedBoosterMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TimedBoosterMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.description = Read(obj.description, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 2:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.largeIconAssetBundleEntry = Read(obj.largeIconAssetBundleEntry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.modelAssetBundleEntry = Read(obj.modelAssetBundleEntry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 5:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.paramsPack = Read(obj.paramsPack, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 6:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.smallIconAssetBundleEntry = Read(obj.smallIconAssetBundleEntry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 7:
					obj.translationId = reader.ReadString();
					obj.translationIdSpecified = true;
					break;
				case 8:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.unlockInstantCost = Read(obj.unlockInstantCost, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 9:
					obj.unlockTime = reader.ReadInt32();
					obj.unlockTimeSpecified = true;
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TimedBoosterMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TimeLimitedLureMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TimeLimitedLureMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TimeLimitedLureMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TimeLimitedLureMsg Read(Assets.Code.Model.Proto.Content.TimeLimitedLureMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TimeLimitedLureMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TimeLimitedLureMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TranslationMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TranslationMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TranslationMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TranslationMsg Read(Assets.Code.Model.Proto.Content.TranslationMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TranslationMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TranslationMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TranslationParameterMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TranslationParameterMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TranslationParameterMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TranslationParameterMsg Read(Assets.Code.Model.Proto.Content.TranslationParameterMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TranslationParameterMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TranslationParameterMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg Read(Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static Assets.Code.Model.Proto.Content.TutorialDuelEndMsg Read(Assets.Code.Model.Proto.Content.TutorialDuelEndMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialDuelEndMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
					obj.duelBooster = reader.ReadString();
					obj.duelBoosterSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.duelCurrency.Add(Read((Assets.Code.Model.Proto.Content.PackElementMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 4:
					obj.opponentGearId = reader.ReadString();
					obj.opponentGearIdSpecified = true;
					break;
				case 5:
					obj.tutorialTranslationsIfFailed.Add(reader.ReadString());
					break;
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialDuelEndMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialDuelStartMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialDuelStartMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialDuelStartMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialDuelStartMsg Read(Assets.Code.Model.Proto.Content.TutorialDuelStartMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialDuelStartMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialDuelStartMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialEnemyDataMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialEnemyDataMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialEnemyDataMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialEnemyDataMsg Read(Assets.Code.Model.Proto.Content.TutorialEnemyDataMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialEnemyDataMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialEnemyDataMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialEnemyFishMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialEnemyFishMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialEnemyFishMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialEnemyFishMsg Read(Assets.Code.Model.Proto.Content.TutorialEnemyFishMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialEnemyFishMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialEnemyFishMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialFishMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialFishMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialFishMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialFishMsg Read(Assets.Code.Model.Proto.Content.TutorialFishMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialFishMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialFishMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialMiniStepMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialMiniStepMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialMiniStepMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialMiniStepMsg Read(Assets.Code.Model.Proto.Content.TutorialMiniStepMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialMsg Read(Assets.Code.Model.Proto.Content.TutorialMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialPlayerBuffMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialPlayerBuffMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialPlayerBuffMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialPlayerBuffMsg Read(Assets.Code.Model.Proto.Content.TutorialPlayerBuffMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialPlayerBuffMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialPlayerBuffMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialPlayerLureMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialPlayerLureMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialPlayerLureMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialPlayerLureMsg Read(Assets.Code.Model.Proto.Content.TutorialPlayerLureMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialPlayerLureMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialPlayerLureMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.TutorialStepMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialStepMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialStepMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.TutorialStepMsg Read(Assets.Code.Model.Proto.Content.TutorialStepMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.TutorialStepMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.TutorialStepMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.UI_DisableMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.UI_DisableMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.UI_DisableMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.UI_DisableMsg Read(Assets.Code.Model.Proto.Content.UI_DisableMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.UI_DisableMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.UI_DisableMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Content.WindowIntroductionMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.WindowIntroductionMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.WindowIntroductionMsg), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Content.WindowIntroductionMsg Read(Assets.Code.Model.Proto.Content.WindowIntroductionMsg obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Content.WindowIntroductionMsg();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Content.WindowIntroductionMsg();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.PlayerInfo obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PlayerInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PlayerInfo), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.PlayerInfo Read(Assets.Code.Model.Proto.PlayerInfo obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.PlayerInfo();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.PlayerInfo();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.PlayerProfileReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PlayerProfileReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PlayerProfileReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.PlayerProfileReply Read(Assets.Code.Model.Proto.PlayerProfileReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.PlayerProfileReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.PlayerProfileReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.PlayerProfileRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PlayerProfileRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PlayerProfileRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.PlayerProfileRequest Read(Assets.Code.Model.Proto.PlayerProfileRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.PlayerProfileRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.PlayerProfileRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Price obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Price))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Price), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Price Read(Assets.Code.Model.Proto.Price obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Price();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Price();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.PurchaseOfferedBundle obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PurchaseOfferedBundle))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PurchaseOfferedBundle), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.PurchaseOfferedBundle Read(Assets.Code.Model.Proto.PurchaseOfferedBundle obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.PurchaseOfferedBundle();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.PurchaseOfferedBundle();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.PurchaseOfferedBundleReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PurchaseOfferedBundleReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PurchaseOfferedBundleReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.PurchaseOfferedBundleReply Read(Assets.Code.Model.Proto.PurchaseOfferedBundleReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.PurchaseOfferedBundleReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.PurchaseOfferedBundleReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.PurchaseWaitingForClaimReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PurchaseWaitingForClaimReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PurchaseWaitingForClaimReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.PurchaseWaitingForClaimReply Read(Assets.Code.Model.Proto.PurchaseWaitingForClaimReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.PurchaseWaitingForClaimReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.PurchaseWaitingForClaimReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Quest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Quest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Quest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Quest Read(Assets.Code.Model.Proto.Quest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Quest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Quest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Quest.Type value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.Quest.Type Read(Assets.Code.Model.Proto.Quest.Type value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.Quest.Type)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.QuestCompletedMessage obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.QuestCompletedMessage))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.QuestCompletedMessage), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.QuestCompletedMessage Read(Assets.Code.Model.Proto.QuestCompletedMessage obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.QuestCompletedMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.QuestCompletedMessage();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RandomLuresReward obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RandomLuresReward))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RandomLuresReward), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RandomLuresReward Read(Assets.Code.Model.Proto.RandomLuresReward obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RandomLuresReward();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RandomLuresReward();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RateUsMessage obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RateUsMessage))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RateUsMessage), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RateUsMessage Read(Assets.Code.Model.Proto.RateUsMessage obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RateUsMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RateUsMessage();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RateUsReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RateUsReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RateUsReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RateUsReply Read(Assets.Code.Model.Proto.RateUsReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RateUsReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RateUsReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RateUsRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RateUsRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RateUsRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RateUsRequest Read(Assets.Code.Model.Proto.RateUsRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RateUsRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RateUsRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RefreshReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RefreshReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RefreshReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RefreshReply Read(Assets.Code.Model.Proto.RefreshReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RefreshReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RefreshReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RefreshRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RefreshRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RefreshRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RefreshRequest Read(Assets.Code.Model.Proto.RefreshRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RefreshRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RefreshRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RemovedFromQueueMessage obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RemovedFromQueueMessage))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RemovedFromQueueMessage), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RemovedFromQueueMessage Read(Assets.Code.Model.Proto.RemovedFromQueueMessage obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RemovedFromQueueMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RemovedFromQueueMessage();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.ReportLoadingTimeReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.ReportLoadingTimeReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ReportLoadingTimeReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.ReportLoadingTimeReply Read(Assets.Code.Model.Proto.ReportLoadingTimeReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.ReportLoadingTimeReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.ReportLoadingTimeReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.ReportLoadingTimeRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.ReportLoadingTimeRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ReportLoadingTimeRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.ReportLoadingTimeRequest Read(Assets.Code.Model.Proto.ReportLoadingTimeRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.ReportLoadingTimeRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.ReportLoadingTimeRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.Resource obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Resource))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Resource), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.Resource Read(Assets.Code.Model.Proto.Resource obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.Resource();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.Resource();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.ResourceReward obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.ResourceReward))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ResourceReward), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.ResourceReward Read(Assets.Code.Model.Proto.ResourceReward obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.ResourceReward();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.ResourceReward();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.ResourceType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.ResourceType Read(Assets.Code.Model.Proto.ResourceType value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.ResourceType)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.RestartFishingRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RestartFishingRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RestartFishingRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RestartFishingRequest Read(Assets.Code.Model.Proto.RestartFishingRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RestartFishingRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RestartFishingRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RewardedAdPlacementCheckReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RewardedAdPlacementCheckReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RewardedAdPlacementCheckReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RewardedAdPlacementCheckReply Read(Assets.Code.Model.Proto.RewardedAdPlacementCheckReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RewardedAdPlacementCheckReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RewardedAdPlacementCheckReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest Read(Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus Read(Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.RewardedAdShowAttemptReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RewardedAdShowAttemptReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RewardedAdShowAttemptReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RewardedAdShowAttemptReply Read(Assets.Code.Model.Proto.RewardedAdShowAttemptReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RewardedAdShowAttemptReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RewardedAdShowAttemptReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RewardedAdShowAttemptRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RewardedAdShowAttemptRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RewardedAdShowAttemptRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RewardedAdShowAttemptRequest Read(Assets.Code.Model.Proto.RewardedAdShowAttemptRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RewardedAdShowAttemptRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RewardedAdShowAttemptRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.RewardedAdShowResultReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.RewardedAdShowResultReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.RewardedAdShowResultReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.RewardedAdShowResultReply Read(Assets.Code.Model.Proto.RewardedAdShowResultReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.RewardedAdShowResultReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.RewardedAdShowResultReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static Assets.Code.Model.Proto.ShortEventRewardsMessage Read(Assets.Code.Model.Proto.ShortEventRewardsMessage obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.ShortEventRewardsMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				case 1:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.rewards.Add(Read((Assets.Code.Model.Proto.GivenShortEventReward)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.ShortEventRewardsMessage();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.ShowPlayerChangesMessage obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.ShowPlayerChangesMessage))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ShowPlayerChangesMessage), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.ShowPlayerChangesMessage Read(Assets.Code.Model.Proto.ShowPlayerChangesMessage obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.ShowPlayerChangesMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.ShowPlayerChangesMessage();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.ShuffledPerk obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.ShuffledPerk))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ShuffledPerk), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.ShuffledPerk Read(Assets.Code.Model.Proto.ShuffledPerk obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.ShuffledPerk();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.ShuffledPerk();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.ShuffleGearPerkReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.ShuffleGearPerkReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ShuffleGearPerkReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.ShuffleGearPerkReply Read(Assets.Code.Model.Proto.ShuffleGearPerkReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.ShuffleGearPerkReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.ShuffleGearPerkReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.ShuffleGearPerkRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.ShuffleGearPerkRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ShuffleGearPerkRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.ShuffleGearPerkRequest Read(Assets.Code.Model.Proto.ShuffleGearPerkRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.ShuffleGearPerkRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.ShuffleGearPerkRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.SingleEventInfo obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.SingleEventInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.SingleEventInfo), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.SingleEventInfo Read(Assets.Code.Model.Proto.SingleEventInfo obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.SingleEventInfo();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.SingleEventInfo();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.SingleEventInfo.Status value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.SingleEventInfo.Status Read(Assets.Code.Model.Proto.SingleEventInfo.Status value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.SingleEventInfo.Status)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.SingleLock obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.SingleLock))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.SingleLock), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.SingleLock Read(Assets.Code.Model.Proto.SingleLock obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.SingleLock();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.SingleLock();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.SinglePrice obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.SinglePrice))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.SinglePrice), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.SinglePrice Read(Assets.Code.Model.Proto.SinglePrice obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.SinglePrice();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.SinglePrice();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.SkipTutorialReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.SkipTutorialReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.SkipTutorialReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.SkipTutorialReply Read(Assets.Code.Model.Proto.SkipTutorialReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.SkipTutorialReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.SkipTutorialReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.SkipTutorialRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.SkipTutorialRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.SkipTutorialRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.SkipTutorialRequest Read(Assets.Code.Model.Proto.SkipTutorialRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.SkipTutorialRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.SkipTutorialRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.StartFishingReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.StartFishingReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.StartFishingReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.StartFishingReply Read(Assets.Code.Model.Proto.StartFishingReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.StartFishingReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.StartFishingReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.StartFishingReply.ErrorType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.StartFishingReply.ErrorType Read(Assets.Code.Model.Proto.StartFishingReply.ErrorType value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.StartFishingReply.ErrorType)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.StartFishingReply.TutorialType value, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
	}

	private static Assets.Code.Model.Proto.StartFishingReply.TutorialType Read(Assets.Code.Model.Proto.StartFishingReply.TutorialType value, ProtoBuf.ProtoReader reader)
	{
		return (Assets.Code.Model.Proto.StartFishingReply.TutorialType)reader.ReadInt32();
	}


	private static void Write(Assets.Code.Model.Proto.StartFishingRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.StartFishingRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.StartFishingRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.StartFishingRequest Read(Assets.Code.Model.Proto.StartFishingRequest obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.StartFishingRequest();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.StartFishingRequest();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.StartOpenTimedBoosterReply obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.StartOpenTimedBoosterReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.StartOpenTimedBoosterReply), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.StartOpenTimedBoosterReply Read(Assets.Code.Model.Proto.StartOpenTimedBoosterReply obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new Assets.Code.Model.Proto.StartOpenTimedBoosterReply();
				ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			switch (field)
			{
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		if (obj == null)
		{
			obj = new Assets.Code.Model.Proto.StartOpenTimedBoosterReply();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}


	private static void Write(Assets.Code.Model.Proto.StartOpenTimedBoosterRequest obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.StartOpenTimedBoosterRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.StartOpenTimedBoosterRequest), obj.GetType());
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.index, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

}
