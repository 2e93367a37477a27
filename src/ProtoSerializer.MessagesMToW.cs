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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.gratificationMessages != null)
		{
			foreach (Assets.Code.Model.Proto.Content.GratificationComboMessageMsg item in obj.gratificationMessages)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.maxAccumulationSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.maxAccumulation, writer);
		}
		if (obj.maxPercentBonusPointsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.maxPercentBonusPoints, writer);
		}
		if (obj.multiplierAnimGainSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.multiplierAnimGain, writer);
		}
		if (obj.multiplierCenterSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.multiplierCenter, writer);
		}
		if (obj.multiplierDecreseRateSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.multiplierDecreseRate, writer);
		}
		if (obj.multiplierGainSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.multiplierGain, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.gratificationMessages.Add(Read((Assets.Code.Model.Proto.Content.GratificationComboMessageMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
					obj.maxAccumulation = reader.ReadSingle();
					obj.maxAccumulationSpecified = true;
					break;
				case 4:
					obj.maxPercentBonusPoints = reader.ReadInt32();
					obj.maxPercentBonusPointsSpecified = true;
					break;
				case 5:
					obj.multiplierAnimGain = reader.ReadSingle();
					obj.multiplierAnimGainSpecified = true;
					break;
				case 6:
					obj.multiplierCenter = reader.ReadSingle();
					obj.multiplierCenterSpecified = true;
					break;
				case 7:
					obj.multiplierDecreseRate = reader.ReadSingle();
					obj.multiplierDecreseRateSpecified = true;
					break;
				case 8:
					obj.multiplierGain = reader.ReadSingle();
					obj.multiplierGainSpecified = true;
					break;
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
		if (obj.minSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.min, writer);
		}
		if (obj.maxSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.max, writer);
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
				case 1:
					obj.min = reader.ReadSingle();
					obj.minSpecified = true;
					break;
				case 2:
					obj.max = reader.ReadSingle();
					obj.maxSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.bundleIdSpecified && obj.bundleId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.bundleId, writer);
		}
		if (obj.mainscreenIconAssetBundleEntry != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj.mainscreenIconAssetBundleEntry, writer);
			Write(obj.mainscreenIconAssetBundleEntry, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		if (obj.offerPackWindowModelSpecified && obj.offerPackWindowModel != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.offerPackWindowModel, writer);
		}
		if (obj.popupDescriptionTranslationIdSpecified && obj.popupDescriptionTranslationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.popupDescriptionTranslationId, writer);
		}
		if (obj.popupTitleTranslationIdSpecified && obj.popupTitleTranslationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.popupTitleTranslationId, writer);
		}
		if (obj.shopModelSpecified && obj.shopModel != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.shopModel, writer);
		}
		if (obj.shopTitleTranslationIdSpecified && obj.shopTitleTranslationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.shopTitleTranslationId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.bundleId = reader.ReadString();
					obj.bundleIdSpecified = true;
					break;
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.mainscreenIconAssetBundleEntry = Read(obj.mainscreenIconAssetBundleEntry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
					obj.offerPackWindowModel = reader.ReadString();
					obj.offerPackWindowModelSpecified = true;
					break;
				case 5:
					obj.popupDescriptionTranslationId = reader.ReadString();
					obj.popupDescriptionTranslationIdSpecified = true;
					break;
				case 6:
					obj.popupTitleTranslationId = reader.ReadString();
					obj.popupTitleTranslationIdSpecified = true;
					break;
				case 7:
					obj.shopModel = reader.ReadString();
					obj.shopModelSpecified = true;
					break;
				case 8:
					obj.shopTitleTranslationId = reader.ReadString();
					obj.shopTitleTranslationIdSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.amountSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.amount, writer);
		}
		if (obj.packElementTypeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)obj.packElementType, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.amount = reader.ReadInt32();
					obj.amountSpecified = true;
					break;
				case 3:
					obj.packElementType = (Assets.Code.Model.Proto.Content.PackElementTypeEnumProto)reader.ReadInt32();
					obj.packElementTypeSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.packElements != null)
		{
			foreach (Assets.Code.Model.Proto.Content.PackElementMsg item in obj.packElements)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.translationIdSpecified && obj.translationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.translationId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.packElements.Add(Read((Assets.Code.Model.Proto.Content.PackElementMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
					obj.translationId = reader.ReadString();
					obj.translationIdSpecified = true;
					break;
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
		if (obj.levelSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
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
				case 1:
					obj.level = reader.ReadInt32();
					obj.levelSpecified = true;
					break;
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
		if (obj.prices != null)
		{
			foreach (Assets.Code.Model.Proto.Content.SinglePriceModelMsg item in obj.prices)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
			}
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
				case 1:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.prices.Add(Read((Assets.Code.Model.Proto.Content.SinglePriceModelMsg)null, reader));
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
		if (obj.UpperTargetFPSMaxOffsetSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.UpperTargetFPSMaxOffset, writer);
		}
		if (obj.lowerFPSThresholdSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.lowerFPSThreshold, writer);
		}
		if (obj.numberOfSamplesToAdoptSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.numberOfSamplesToAdopt, writer);
		}
		if (obj.requiredStabilityLevelSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.requiredStabilityLevel, writer);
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
				case 1:
					obj.UpperTargetFPSMaxOffset = reader.ReadInt32();
					obj.UpperTargetFPSMaxOffsetSpecified = true;
					break;
				case 2:
					obj.lowerFPSThreshold = reader.ReadInt32();
					obj.lowerFPSThresholdSpecified = true;
					break;
				case 3:
					obj.numberOfSamplesToAdopt = reader.ReadInt32();
					obj.numberOfSamplesToAdoptSpecified = true;
					break;
				case 4:
					obj.requiredStabilityLevel = reader.ReadInt32();
					obj.requiredStabilityLevelSpecified = true;
					break;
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
		if (obj.assetBundleVariantSpecified && obj.assetBundleVariant != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.assetBundleVariant, writer);
		}
		if (obj.iosDeviceSpecified && obj.iosDevice != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.iosDevice, writer);
		}
		if (obj.levelSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)obj.level, writer);
		}
		if (obj.minimalGpuRamSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.minimalGpuRam, writer);
		}
		if (obj.targetFrameRateSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.targetFrameRate, writer);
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
				case 1:
					obj.assetBundleVariant = reader.ReadString();
					obj.assetBundleVariantSpecified = true;
					break;
				case 2:
					obj.iosDevice = reader.ReadString();
					obj.iosDeviceSpecified = true;
					break;
				case 3:
					obj.level = (Assets.Code.Model.Proto.Content.QualityLevelEnumProto)reader.ReadInt32();
					obj.levelSpecified = true;
					break;
				case 4:
					obj.minimalGpuRam = reader.ReadInt32();
					obj.minimalGpuRamSpecified = true;
					break;
				case 5:
					obj.targetFrameRate = reader.ReadInt32();
					obj.targetFrameRateSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.conditions != null)
		{
			foreach (Assets.Code.Model.Proto.Content.ConditionMsg item in obj.conditions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.goal != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj.goal, writer);
			Write(obj.goal, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		if (obj.isFTUEChampionshipQuestSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.isFTUEChampionshipQuest, writer);
		}
		if (obj.rewardSpecified && obj.reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.reward, writer);
		}
		if (obj.translationIdSpecified && obj.translationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.translationId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.conditions.Add(Read((Assets.Code.Model.Proto.Content.ConditionMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.goal = Read(obj.goal, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
					obj.isFTUEChampionshipQuest = reader.ReadBoolean();
					obj.isFTUEChampionshipQuestSpecified = true;
					break;
				case 5:
					obj.reward = reader.ReadString();
					obj.rewardSpecified = true;
					break;
				case 6:
					obj.translationId = reader.ReadString();
					obj.translationIdSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.largeIconAssetBundleEntry != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj.largeIconAssetBundleEntry, writer);
			Write(obj.largeIconAssetBundleEntry, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		if (obj.smallIconAssetBundleEntry != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj.smallIconAssetBundleEntry, writer);
			Write(obj.smallIconAssetBundleEntry, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.largeIconAssetBundleEntry = Read(obj.largeIconAssetBundleEntry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.smallIconAssetBundleEntry = Read(obj.smallIconAssetBundleEntry, reader);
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.packIdSpecified && obj.packId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.packId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.packId = reader.ReadString();
					obj.packIdSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.largeIcon != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj.largeIcon, writer);
			Write(obj.largeIcon, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		if (obj.parameters != null)
		{
			foreach (Assets.Code.Model.Proto.Content.DictStringItemMsg item in obj.parameters)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
		}
		if (obj.typeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)obj.type, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.largeIcon = Read(obj.largeIcon, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.parameters.Add(Read((Assets.Code.Model.Proto.Content.DictStringItemMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
					obj.type = (Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto)reader.ReadInt32();
					obj.typeSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.defaultPackSpecified && obj.defaultPack != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.defaultPack, writer);
		}
		if (obj.rewardsForFishery != null)
		{
			foreach (Assets.Code.Model.Proto.Content.RewardCategoryMsg item in obj.rewardsForFishery)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
		}
		if (obj.rewardsForLeague != null)
		{
			foreach (Assets.Code.Model.Proto.Content.RewardCategoryMsg item in obj.rewardsForLeague)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
			}
		}
		if (obj.translationIdSpecified && obj.translationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.translationId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.defaultPack = reader.ReadString();
					obj.defaultPackSpecified = true;
					break;
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.rewardsForFishery.Add(Read((Assets.Code.Model.Proto.Content.RewardCategoryMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.rewardsForLeague.Add(Read((Assets.Code.Model.Proto.Content.RewardCategoryMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 5:
					obj.translationId = reader.ReadString();
					obj.translationIdSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.contentTranslationIdSpecified && obj.contentTranslationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.contentTranslationId, writer);
		}
		if (obj.inGamePrice != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj.inGamePrice, writer);
			Write(obj.inGamePrice, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		if (obj.price != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(obj.price, writer);
			Write(obj.price, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
		}
		if (obj.rewardIdSpecified && obj.rewardId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rewardId, writer);
		}
		if (obj.shopModelSpecified && obj.shopModel != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.shopModel, writer);
		}
		if (obj.titleTranslationIdSpecified && obj.titleTranslationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.titleTranslationId, writer);
		}
		if (obj.valueMultiplierSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.valueMultiplier, writer);
		}
		if (obj.valuePercentSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.valuePercent, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.contentTranslationId = reader.ReadString();
					obj.contentTranslationIdSpecified = true;
					break;
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.inGamePrice = Read(obj.inGamePrice, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.price = Read(obj.price, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 5:
					obj.rewardId = reader.ReadString();
					obj.rewardIdSpecified = true;
					break;
				case 6:
					obj.shopModel = reader.ReadString();
					obj.shopModelSpecified = true;
					break;
				case 7:
					obj.titleTranslationId = reader.ReadString();
					obj.titleTranslationIdSpecified = true;
					break;
				case 8:
					obj.valueMultiplier = reader.ReadSingle();
					obj.valueMultiplierSpecified = true;
					break;
				case 9:
					obj.valuePercent = reader.ReadSingle();
					obj.valuePercentSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.orderSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.order, writer);
		}
		if (obj.shopItemTypeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)obj.shopItemType, writer);
		}
		if (obj.shopItems != null)
		{
			foreach (Assets.Code.Model.Proto.Content.ShopItemRefMsg item in obj.shopItems)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
			}
		}
		if (obj.translationIdSpecified && obj.translationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.translationId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.order = reader.ReadInt32();
					obj.orderSpecified = true;
					break;
				case 3:
					obj.shopItemType = (Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto)reader.ReadInt32();
					obj.shopItemTypeSpecified = true;
					break;
				case 4:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.shopItems.Add(Read((Assets.Code.Model.Proto.Content.ShopItemRefMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 5:
					obj.translationId = reader.ReadString();
					obj.translationIdSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.priceModel != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj.priceModel, writer);
			Write(obj.priceModel, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.priceModel = Read(obj.priceModel, reader);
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.bestOfferSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.bestOffer, writer);
		}
		if (obj.defaultPrice != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj.defaultPrice, writer);
			Write(obj.defaultPrice, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		if (obj.largeIconAssetBundleEntry != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(obj.largeIconAssetBundleEntry, writer);
			Write(obj.largeIconAssetBundleEntry, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
		}
		if (obj.lockIdSpecified && obj.lockId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.lockId, writer);
		}
		if (obj.mostPopularSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.mostPopular, writer);
		}
		if (obj.rewardSpecified && obj.reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.reward, writer);
		}
		if (obj.smallIconAssetBundleEntry != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoWriter.StartSubItem(obj.smallIconAssetBundleEntry, writer);
			Write(obj.smallIconAssetBundleEntry, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token8, writer);
		}
		if (obj.translationIdSpecified && obj.translationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.translationId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.bestOffer = reader.ReadBoolean();
					obj.bestOfferSpecified = true;
					break;
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.defaultPrice = Read(obj.defaultPrice, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.largeIconAssetBundleEntry = Read(obj.largeIconAssetBundleEntry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 5:
					obj.lockId = reader.ReadString();
					obj.lockIdSpecified = true;
					break;
				case 6:
					obj.mostPopular = reader.ReadBoolean();
					obj.mostPopularSpecified = true;
					break;
				case 7:
					obj.reward = reader.ReadString();
					obj.rewardSpecified = true;
					break;
				case 8:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.smallIconAssetBundleEntry = Read(obj.smallIconAssetBundleEntry, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 9:
					obj.translationId = reader.ReadString();
					obj.translationIdSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.orderSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.order, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.order = reader.ReadInt32();
					obj.orderSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.rankingIdSpecified && obj.rankingId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rankingId, writer);
		}
		if (obj.targetsGroup != null)
		{
			foreach (Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg item in obj.targetsGroup)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
		}
		if (obj.thresholds != null)
		{
			foreach (Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg item in obj.thresholds)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
			}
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.rankingId = reader.ReadString();
					obj.rankingIdSpecified = true;
					break;
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.targetsGroup.Add(Read((Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.thresholds.Add(Read((Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg)null, reader));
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.conditions != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventConditionMsg item in obj.conditions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.goals != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventBoolGoalMsg item in obj.goals)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.conditions.Add(Read((Assets.Code.Model.Proto.Content.EventConditionMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.goals.Add(Read((Assets.Code.Model.Proto.Content.EventBoolGoalMsg)null, reader));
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.conditions != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventConditionMsg item in obj.conditions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.goals != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventChampionshipGoalMsg item in obj.goals)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.conditions.Add(Read((Assets.Code.Model.Proto.Content.EventConditionMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.goals.Add(Read((Assets.Code.Model.Proto.Content.EventChampionshipGoalMsg)null, reader));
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.conditions != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventConditionMsg item in obj.conditions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.goals != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventIdGoalMsg item in obj.goals)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.conditions.Add(Read((Assets.Code.Model.Proto.Content.EventConditionMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.goals.Add(Read((Assets.Code.Model.Proto.Content.EventIdGoalMsg)null, reader));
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.conditions != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventConditionMsg item in obj.conditions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.goals != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventIntGoalMsg item in obj.goals)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.conditions.Add(Read((Assets.Code.Model.Proto.Content.EventConditionMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.goals.Add(Read((Assets.Code.Model.Proto.Content.EventIntGoalMsg)null, reader));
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.baskets != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventBasketRefMsg item in obj.baskets)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.levelDifficultySpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.levelDifficulty, writer);
		}
		if (obj.showPrioritySpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.showPriority, writer);
		}
		if (obj.titleIdSpecified && obj.titleId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.titleId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.baskets.Add(Read((Assets.Code.Model.Proto.Content.EventBasketRefMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
					obj.levelDifficulty = reader.ReadInt32();
					obj.levelDifficultySpecified = true;
					break;
				case 4:
					obj.showPriority = reader.ReadInt32();
					obj.showPrioritySpecified = true;
					break;
				case 5:
					obj.titleId = reader.ReadString();
					obj.titleIdSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.conditions != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventConditionMsg item in obj.conditions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.goals != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventNoneGoalMsg item in obj.goals)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.conditions.Add(Read((Assets.Code.Model.Proto.Content.EventConditionMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.goals.Add(Read((Assets.Code.Model.Proto.Content.EventNoneGoalMsg)null, reader));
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.conditions != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventConditionMsg item in obj.conditions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.goals != null)
		{
			foreach (Assets.Code.Model.Proto.Content.EventPerkGoalMsg item in obj.goals)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.conditions.Add(Read((Assets.Code.Model.Proto.Content.EventConditionMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.goals.Add(Read((Assets.Code.Model.Proto.Content.EventPerkGoalMsg)null, reader));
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.clanRewards != null)
		{
			foreach (Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg item in obj.clanRewards)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.rewards != null)
		{
			foreach (Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg item in obj.rewards)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
		}
		if (obj.showClanRankingSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.showClanRanking, writer);
		}
		if (obj.showRankingSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.showRanking, writer);
		}
		if (obj.showRankingInClanSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.showRankingInClan, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.clanRewards.Add(Read((Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.rewards.Add(Read((Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
					obj.showClanRanking = reader.ReadBoolean();
					obj.showClanRankingSpecified = true;
					break;
				case 5:
					obj.showRanking = reader.ReadBoolean();
					obj.showRankingSpecified = true;
					break;
				case 6:
					obj.showRankingInClan = reader.ReadBoolean();
					obj.showRankingInClanSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.orderSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.order, writer);
		}
		if (obj.rangeInPercentSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.rangeInPercent, writer);
		}
		if (obj.rangeMaxSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.rangeMax, writer);
		}
		if (obj.rewardIdSpecified && obj.rewardId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rewardId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.order = reader.ReadInt32();
					obj.orderSpecified = true;
					break;
				case 3:
					obj.rangeInPercent = reader.ReadBoolean();
					obj.rangeInPercentSpecified = true;
					break;
				case 4:
					obj.rangeMax = reader.ReadInt32();
					obj.rangeMaxSpecified = true;
					break;
				case 5:
					obj.rewardId = reader.ReadString();
					obj.rewardIdSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.targetTypeSpecified && obj.targetType != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.targetType, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.targetType = reader.ReadString();
					obj.targetTypeSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.coverPhoto != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj.coverPhoto, writer);
			Write(obj.coverPhoto, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		if (obj.descriptionIdSpecified && obj.descriptionId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.descriptionId, writer);
		}
		if (obj.detailIdSpecified && obj.detailId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.detailId, writer);
		}
		if (obj.icon != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(obj.icon, writer);
			Write(obj.icon, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
		}
		if (obj.startTimeSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.startTime, writer);
		}
		if (obj.targets != null)
		{
			foreach (Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg item in obj.targets)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token7, writer);
			}
		}
		if (obj.thumbnail != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoWriter.StartSubItem(obj.thumbnail, writer);
			Write(obj.thumbnail, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token8, writer);
		}
		if (obj.translationIdSpecified && obj.translationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.translationId, writer);
		}
		if (obj.translationParameterSpecified && obj.translationParameter != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.translationParameter, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.coverPhoto = Read(obj.coverPhoto, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
					obj.descriptionId = reader.ReadString();
					obj.descriptionIdSpecified = true;
					break;
				case 4:
					obj.detailId = reader.ReadString();
					obj.detailIdSpecified = true;
					break;
				case 5:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.icon = Read(obj.icon, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 6:
					obj.startTime = reader.ReadInt32();
					obj.startTimeSpecified = true;
					break;
				case 7:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.targets.Add(Read((Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 8:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.thumbnail = Read(obj.thumbnail, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 9:
					obj.translationId = reader.ReadString();
					obj.translationIdSpecified = true;
					break;
				case 10:
					obj.translationParameter = reader.ReadString();
					obj.translationParameterSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.arrow != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj.arrow, writer);
			Write(obj.arrow, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		if (obj.colorSpecified && obj.color != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.color, writer);
		}
		if (obj.icon != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(obj.icon, writer);
			Write(obj.icon, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
		}
		if (obj.rewardSpecified && obj.reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.reward, writer);
		}
		if (obj.titleIdSpecified && obj.titleId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.titleId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.arrow = Read(obj.arrow, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
					obj.color = reader.ReadString();
					obj.colorSpecified = true;
					break;
				case 4:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.icon = Read(obj.icon, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 5:
					obj.reward = reader.ReadString();
					obj.rewardSpecified = true;
					break;
				case 6:
					obj.titleId = reader.ReadString();
					obj.titleIdSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.goalSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.goal, writer);
		}
		if (obj.positionOnBarSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.positionOnBar, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.goal = reader.ReadInt32();
					obj.goalSpecified = true;
					break;
				case 3:
					obj.positionOnBar = reader.ReadSingle();
					obj.positionOnBarSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.priceSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.price, writer);
		}
		if (obj.resourceSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)obj.resource, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.price = reader.ReadInt32();
					obj.priceSpecified = true;
					break;
				case 3:
					obj.resource = (Assets.Code.Model.Proto.Content.ResourceTypeEnumProto)reader.ReadInt32();
					obj.resourceSpecified = true;
					break;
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
		if (obj.levelSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
		}
		if (obj.rankSpecified && obj.rank != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.rank, writer);
		}
		if (obj.starsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(obj.stars, writer);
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
				case 1:
					obj.level = reader.ReadInt32();
					obj.levelSpecified = true;
					break;
				case 2:
					obj.rank = reader.ReadString();
					obj.rankSpecified = true;
					break;
				case 3:
					obj.stars = reader.ReadSingle();
					obj.starsSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.availableLures != null)
		{
			foreach (string item in obj.availableLures)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(item, writer);
			}
		}
		if (obj.character != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj.character, writer);
			Write(obj.character, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		if (obj.orderSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.order, writer);
		}
		if (obj.stepTypeSpecified && obj.stepType != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.stepType, writer);
		}
		if (obj.translationTagSpecified && obj.translationTag != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.translationTag, writer);
		}
		if (obj.translations != null)
		{
			foreach (string item in obj.translations)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(item, writer);
			}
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.availableLures.Add(reader.ReadString());
					break;
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.character = Read(obj.character, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
					obj.order = reader.ReadInt32();
					obj.orderSpecified = true;
					break;
				case 5:
					obj.stepType = reader.ReadString();
					obj.stepTypeSpecified = true;
					break;
				case 6:
					obj.translationTag = reader.ReadString();
					obj.translationTagSpecified = true;
					break;
				case 7:
					obj.translations.Add(reader.ReadString());
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.chooseFishAfterCastButtonSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.chooseFishAfterCastButton, writer);
		}
		if (obj.showAllHandsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.showAllHands, writer);
		}
		if (obj.skipStepSpecified && obj.skipStep != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.skipStep, writer);
		}
		if (obj.steps != null)
		{
			foreach (Assets.Code.Model.Proto.Content.TutorialStepMsg item in obj.steps)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
			}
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.chooseFishAfterCastButton = reader.ReadBoolean();
					obj.chooseFishAfterCastButtonSpecified = true;
					break;
				case 3:
					obj.showAllHands = reader.ReadBoolean();
					obj.showAllHandsSpecified = true;
					break;
				case 4:
					obj.skipStep = reader.ReadString();
					obj.skipStepSpecified = true;
					break;
				case 5:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.steps.Add(Read((Assets.Code.Model.Proto.Content.TutorialStepMsg)null, reader));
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.canSkipSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(obj.canSkip, writer);
		}
		if (obj.miniSteps != null)
		{
			foreach (Assets.Code.Model.Proto.Content.TutorialMiniStepMsg item in obj.miniSteps)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
		}
		if (obj.orderSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.order, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.canSkip = reader.ReadBoolean();
					obj.canSkipSpecified = true;
					break;
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.miniSteps.Add(Read((Assets.Code.Model.Proto.Content.TutorialMiniStepMsg)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
					obj.order = reader.ReadInt32();
					obj.orderSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.minFishCaughtSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.minFishCaught, writer);
		}
		if (obj.minLevelSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.minLevel, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
					obj.minFishCaught = reader.ReadInt32();
					obj.minFishCaughtSpecified = true;
					break;
				case 3:
					obj.minLevel = reader.ReadInt32();
					obj.minLevelSpecified = true;
					break;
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
		if (obj.idSpecified && obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.character != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj.character, writer);
			Write(obj.character, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		if (obj.translationIdSpecified && obj.translationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.translationId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					obj.idSpecified = true;
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.character = Read(obj.character, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
					obj.translationId = reader.ReadString();
					obj.translationIdSpecified = true;
					break;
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
		if (obj.generalInfo != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj.generalInfo, writer);
			Write(obj.generalInfo, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
		}
		if (obj.achievementQuest != null)
		{
			foreach (Assets.Code.Model.Proto.Quest item in obj.achievementQuest)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		if (obj.achievements != null)
		{
			foreach (Assets.Code.Model.Proto.Achievement item in obj.achievements)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
		}
		if (obj.activationElements != null)
		{
			foreach (Assets.Code.Model.Proto.ActivationElementCollectionInfo item in obj.activationElements)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
			}
		}
		if (obj.availableRewardedAds != null)
		{
			foreach (string item in obj.availableRewardedAds)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(item, writer);
			}
		}
		if (obj.backpack != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoWriter.StartSubItem(obj.backpack, writer);
			Write(obj.backpack, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token6, writer);
		}
		if (obj.bestFish != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoWriter.StartSubItem(obj.bestFish, writer);
			Write(obj.bestFish, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token7, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.caughtFishAmount, writer);
		if (obj.currentFisherySpecified && obj.currentFishery != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.currentFishery, writer);
		}
		if (obj.duelBoosterInfo != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoWriter.StartSubItem(obj.duelBoosterInfo, writer);
			Write(obj.duelBoosterInfo, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token10, writer);
		}
		if (obj.duelsInfo != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoWriter.StartSubItem(obj.duelsInfo, writer);
			Write(obj.duelsInfo, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token11, writer);
		}
		if (obj.equipment != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoWriter.StartSubItem(obj.equipment, writer);
			Write(obj.equipment, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token12, writer);
		}
		if (obj.favouriteLure != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token13 = ProtoBuf.ProtoWriter.StartSubItem(obj.favouriteLure, writer);
			Write(obj.favouriteLure, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token13, writer);
		}
		if (obj.fishRecords != null)
		{
			foreach (Assets.Code.Model.Proto.FishInstance item in obj.fishRecords)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token14 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token14, writer);
			}
		}
		if (obj.fisheries != null)
		{
			foreach (Assets.Code.Model.Proto.Fishery item in obj.fisheries)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token15, writer);
			}
		}
		if (obj.freeReward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token16 = ProtoBuf.ProtoWriter.StartSubItem(obj.freeReward, writer);
			Write(obj.freeReward, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token16, writer);
		}
		if (obj.gears != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token17 = ProtoBuf.ProtoWriter.StartSubItem(obj.gears, writer);
			Write(obj.gears, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token17, writer);
		}
		if (obj.lastUnlockedFisherySpecified && obj.lastUnlockedFishery != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.lastUnlockedFishery, writer);
		}
		if (obj.offerPacksInfos != null)
		{
			foreach (string item in obj.offerPacksInfos)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(item, writer);
			}
		}
		if (obj.offeredBundles != null)
		{
			foreach (Assets.Code.Model.Proto.OfferedBundle item in obj.offeredBundles)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token20 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token20, writer);
			}
		}
		if (obj.recordMinigameComboSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.recordMinigameCombo, writer);
		}
		if (obj.resources != null)
		{
			foreach (Assets.Code.Model.Proto.Resource item in obj.resources)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token22 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token22, writer);
			}
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj.rewardedAdsEnabled, writer);
		if (obj.storyQuests != null)
		{
			foreach (Assets.Code.Model.Proto.Quest item in obj.storyQuests)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token24 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token24, writer);
			}
		}
		if (obj.timeLimitedLureInfo != null)
		{
			foreach (Assets.Code.Model.Proto.TimeLimitedLureInfo item in obj.timeLimitedLureInfo)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token25 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token25, writer);
			}
		}
		if (obj.timedBoosterInfo != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoWriter.StartSubItem(obj.timedBoosterInfo, writer);
			Write(obj.timedBoosterInfo, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token26, writer);
		}
		if (obj.tutorial != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token27 = ProtoBuf.ProtoWriter.StartSubItem(obj.tutorial, writer);
			Write(obj.tutorial, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token27, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.uniqueLureAmount, writer);
		if (obj.windowIntroductions != null)
		{
			foreach (Assets.Code.Model.Proto.WindowIntroduction item in obj.windowIntroductions)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token29 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token29, writer);
			}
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
				case 1:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.generalInfo = Read(obj.generalInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.achievementQuest.Add(Read((Assets.Code.Model.Proto.Quest)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.achievements.Add(Read((Assets.Code.Model.Proto.Achievement)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 4:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.activationElements.Add(Read((Assets.Code.Model.Proto.ActivationElementCollectionInfo)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 5:
					obj.availableRewardedAds.Add(reader.ReadString());
					break;
				case 6:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.backpack = Read(obj.backpack, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 7:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.bestFish = Read(obj.bestFish, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 8:
					obj.caughtFishAmount = reader.ReadInt32();
					break;
				case 9:
					obj.currentFishery = reader.ReadString();
					obj.currentFisherySpecified = true;
					break;
				case 10:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.duelBoosterInfo = Read(obj.duelBoosterInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 11:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.duelsInfo = Read(obj.duelsInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 12:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.equipment = Read(obj.equipment, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 13:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.favouriteLure = Read(obj.favouriteLure, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 14:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.fishRecords.Add(Read((Assets.Code.Model.Proto.FishInstance)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 15:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.fisheries.Add(Read((Assets.Code.Model.Proto.Fishery)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 16:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.freeReward = Read(obj.freeReward, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 17:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.gears = Read(obj.gears, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 18:
					obj.lastUnlockedFishery = reader.ReadString();
					obj.lastUnlockedFisherySpecified = true;
					break;
				case 19:
					obj.offerPacksInfos.Add(reader.ReadString());
					break;
				case 20:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.offeredBundles.Add(Read((Assets.Code.Model.Proto.OfferedBundle)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 21:
					obj.recordMinigameCombo = reader.ReadInt32();
					obj.recordMinigameComboSpecified = true;
					break;
				case 22:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.resources.Add(Read((Assets.Code.Model.Proto.Resource)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 23:
					obj.rewardedAdsEnabled = reader.ReadBoolean();
					break;
				case 24:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.storyQuests.Add(Read((Assets.Code.Model.Proto.Quest)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 25:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.timeLimitedLureInfo.Add(Read((Assets.Code.Model.Proto.TimeLimitedLureInfo)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 26:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.timedBoosterInfo = Read(obj.timedBoosterInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 27:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.tutorial = Read(obj.tutorial, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 28:
					obj.uniqueLureAmount = reader.ReadInt32();
					break;
				case 29:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.windowIntroductions.Add(Read((Assets.Code.Model.Proto.WindowIntroduction)null, reader));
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
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj.result, writer);
		if (obj.profile != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj.profile, writer);
			Write(obj.profile, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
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
				case 1:
					obj.result = reader.ReadBoolean();
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.profile = Read(obj.profile, reader);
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
		if (obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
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
				case 1:
					obj.id = reader.ReadString();
					break;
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
		if (obj.prices != null)
		{
			foreach (Assets.Code.Model.Proto.SinglePrice item in obj.prices)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
			}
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
				case 1:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.prices.Add(Read((Assets.Code.Model.Proto.SinglePrice)null, reader));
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
		if (obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		if (obj.priceId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.priceId, writer);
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
				case 1:
					obj.id = reader.ReadString();
					break;
				case 2:
					obj.priceId = reader.ReadString();
					break;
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
		if (obj.reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
			Write(obj.reward, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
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
				case 1:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.reward = Read(obj.reward, reader);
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
		if (obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj.finished, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(obj.progress, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)obj.type, writer);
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
				case 1:
					obj.id = reader.ReadString();
					break;
				case 2:
					obj.finished = reader.ReadBoolean();
					break;
				case 3:
					obj.progress = reader.ReadInt64();
					break;
				case 4:
					obj.type = (Assets.Code.Model.Proto.Quest.Type)reader.ReadInt32();
					break;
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
		if (obj.questId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.questId, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)obj.questType, writer);
		if (obj.reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
			Write(obj.reward, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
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
				case 1:
					obj.questId = reader.ReadString();
					break;
				case 2:
					obj.questType = (Assets.Code.Model.Proto.Quest.Type)reader.ReadInt32();
					break;
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.reward = Read(obj.reward, reader);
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
		if (obj.reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
			Write(obj.reward, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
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
				case 1:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.reward = Read(obj.reward, reader);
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
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj.fiveStars, writer);
		if (obj.comment != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.comment, writer);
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
				case 1:
					obj.fiveStars = reader.ReadBoolean();
					break;
				case 2:
					obj.comment = reader.ReadString();
					break;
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
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)obj.type, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(obj.value, writer);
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
				case 1:
					obj.type = (Assets.Code.Model.Proto.ResourceType)reader.ReadInt32();
					break;
				case 2:
					obj.value = reader.ReadInt64();
					break;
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
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)obj.type, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(obj.amount, writer);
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
				case 1:
					obj.type = (Assets.Code.Model.Proto.ResourceType)reader.ReadInt32();
					break;
				case 2:
					obj.amount = reader.ReadUInt32();
					break;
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
		if (obj.priceId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.priceId, writer);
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
				case 1:
					obj.priceId = reader.ReadString();
					break;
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
		if (obj.placementId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.placementId, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)obj.placementStatus, writer);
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
				case 1:
					obj.placementId = reader.ReadString();
					break;
				case 2:
					obj.placementStatus = (Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus)reader.ReadInt32();
					break;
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
		if (obj.placementId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.placementId, writer);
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
				case 1:
					obj.placementId = reader.ReadString();
					break;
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
		if (obj.reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
			Write(obj.reward, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.level, writer);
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
				case 1:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.reward = Read(obj.reward, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 2:
					obj.level = reader.ReadInt32();
					break;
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
		if (obj.shuffledId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.shuffledId, writer);
		}
		if (obj.info != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(obj.info, writer);
			Write(obj.info, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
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
				case 1:
					obj.shuffledId = reader.ReadString();
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.info = Read(obj.info, reader);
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
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj.result, writer);
		if (obj.perkInfo != null)
		{
			foreach (Assets.Code.Model.Proto.ShuffledPerk item in obj.perkInfo)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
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
				case 1:
					obj.result = reader.ReadBoolean();
					break;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.perkInfo.Add(Read((Assets.Code.Model.Proto.ShuffledPerk)null, reader));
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
		if (obj.gearId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.gearId, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.slotIndex, writer);
		if (obj.shuffleId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.shuffleId, writer);
		}
		if (obj.priceId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.priceId, writer);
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
				case 1:
					obj.gearId = reader.ReadString();
					break;
				case 2:
					obj.slotIndex = reader.ReadInt32();
					break;
				case 3:
					obj.shuffleId = reader.ReadString();
					break;
				case 4:
					obj.priceId = reader.ReadString();
					break;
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
		if (obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(obj.id, writer);
			Write(obj.id, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
		}
		if (obj.basketId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.basketId, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)obj.status, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.timeToStart, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.timeToEnd, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.progress, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.myPlace, writer);
		if (obj.achievedThresholdSpecified && obj.achievedThreshold != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.achievedThreshold, writer);
		}
		if (obj.targetsGroupProgress != null)
		{
			foreach (Assets.Code.Model.Proto.EventTargetsGroupProgress item in obj.targetsGroupProgress)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token9, writer);
			}
		}
		if (obj.rankRewardRanges != null)
		{
			foreach (Assets.Code.Model.Proto.EventRankRewardRange item in obj.rankRewardRanges)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token10, writer);
			}
		}
		if (obj.rankClanRewardRanges != null)
		{
			foreach (Assets.Code.Model.Proto.EventRankRewardRange item in obj.rankClanRewardRanges)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token11, writer);
			}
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
				case 1:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.id = Read(obj.id, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 2:
					obj.basketId = reader.ReadString();
					break;
				case 3:
					obj.status = (Assets.Code.Model.Proto.SingleEventInfo.Status)reader.ReadInt32();
					break;
				case 4:
					obj.timeToStart = reader.ReadInt32();
					break;
				case 5:
					obj.timeToEnd = reader.ReadInt32();
					break;
				case 6:
					obj.progress = reader.ReadInt32();
					break;
				case 7:
					obj.myPlace = reader.ReadInt32();
					break;
				case 8:
					obj.achievedThreshold = reader.ReadString();
					obj.achievedThresholdSpecified = true;
					break;
				case 9:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.targetsGroupProgress.Add(Read((Assets.Code.Model.Proto.EventTargetsGroupProgress)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 10:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.rankRewardRanges.Add(Read((Assets.Code.Model.Proto.EventRankRewardRange)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 11:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.rankClanRewardRanges.Add(Read((Assets.Code.Model.Proto.EventRankRewardRange)null, reader));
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
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)obj.type, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(obj.parameter, writer);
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
				case 1:
					obj.type = (Assets.Code.Model.Proto.LockType)reader.ReadInt32();
					break;
				case 2:
					obj.parameter = reader.ReadInt64();
					break;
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
		if (obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)obj.resource, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(obj.price, writer);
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
				case 1:
					obj.id = reader.ReadString();
					break;
				case 2:
					obj.resource = (Assets.Code.Model.Proto.ResourceType)reader.ReadInt32();
					break;
				case 3:
					obj.price = reader.ReadInt32();
					break;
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
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj.result, writer);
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
				case 1:
					obj.result = reader.ReadBoolean();
					break;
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
		if (obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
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
				case 1:
					obj.id = reader.ReadString();
					break;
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
		if (obj.id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(obj.weight, writer);
		if (obj.fishSizeCategoryId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(obj.fishSizeCategoryId, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(obj.lineMax, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(obj.damageModifier, writer);
		if (obj.fishAggression != null)
		{
			foreach (Assets.Code.Model.Proto.FishAggression item in obj.fishAggression)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token6, writer);
			}
		}
		if (obj.minPointsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.minPoints, writer);
		}
		if (obj.maxPointsSpecified)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.maxPoints, writer);
		}
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj.instantFishing, writer);
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32((int)obj.tutorialType, writer);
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
				case 1:
					obj.id = reader.ReadString();
					break;
				case 2:
					obj.weight = reader.ReadSingle();
					break;
				case 3:
					obj.fishSizeCategoryId = reader.ReadString();
					break;
				case 4:
					obj.lineMax = reader.ReadSingle();
					break;
				case 5:
					obj.damageModifier = reader.ReadSingle();
					break;
				case 6:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					obj.fishAggression.Add(Read((Assets.Code.Model.Proto.FishAggression)null, reader));
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					break;
				}
				case 7:
					obj.minPoints = reader.ReadInt32();
					obj.minPointsSpecified = true;
					break;
				case 8:
					obj.maxPoints = reader.ReadInt32();
					obj.maxPointsSpecified = true;
					break;
				case 9:
					obj.instantFishing = reader.ReadBoolean();
					break;
				case 10:
					obj.tutorialType = (Assets.Code.Model.Proto.StartFishingReply.TutorialType)reader.ReadInt32();
					break;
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
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(obj.result, writer);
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
				case 1:
					obj.result = reader.ReadBoolean();
					break;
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
