/*
 * Converts each model type to and from protocol buffer bytes through a pair of static methods:
 * Write and Read. Write emits fields under fixed field numbers and wire types. Read loops over
 * field headers until the message ends, creating the target object on the first field it meets.
 * Nested messages are framed by matching StartSubItem and EndSubItem tokens, so the calls nest:
 * PerkSlot into PerkInSlot into PerkEffect, and ParametrizedTranslation into its parameters.
 * Fields that Read does not recognise are kept as extension data on the object and appended again
 * at the end of Write. Optional PlayerGeneralInfo fields go out only when their Specified flag is
 * set.
 */
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Writes field 1 as a varint, mapping None, Android and Apple to 0, 1 and 2. Any other value,
	/// such as an integer cast to the enum, reaches ThrowEnumException after the field header has
	/// already been written.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.OperatingSystemType obj, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (obj)
		{
		case Assets.Code.Model.Proto.OperatingSystemType.None:
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case Assets.Code.Model.Proto.OperatingSystemType.Android:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case Assets.Code.Model.Proto.OperatingSystemType.Apple:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}

	/// <summary>
	/// Reads the varint and maps 0, 1 and 2 back to the enum members. Any other number, for example
	/// 3, goes to ThrowEnumException instead of being cast through.
	/// </summary>
	private static Assets.Code.Model.Proto.OperatingSystemType Read(Assets.Code.Model.Proto.OperatingSystemType x, ProtoBuf.ProtoReader reader)
	{
		Assets.Code.Model.Proto.OperatingSystemType result = default(Assets.Code.Model.Proto.OperatingSystemType);
		int value = reader.ReadInt32();
		switch (value)
		{
		case 0:
			result = Assets.Code.Model.Proto.OperatingSystemType.None;
			break;
		case 1:
			result = Assets.Code.Model.Proto.OperatingSystemType.Android;
			break;
		case 2:
			result = Assets.Code.Model.Proto.OperatingSystemType.Apple;
			break;
		default:
			reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.OperatingSystemType), value);
			break;
		}
		return result;
	}

	/// <summary>
	/// The type declares no fields of its own, so only the captured extension data is written. A
	/// message read with unknown fields is therefore written back out with those same fields.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.OpponentFoundMessage obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws, because its extra members
		// would be silently lost.
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.OpponentFoundMessage))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.OpponentFoundMessage), obj.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field header is unknown to this type, so each field goes into extension data. An empty
	/// sub-message never enters the loop, and the block after it supplies a fresh instance, so the
	/// result is never null.
	/// </summary>
	private static Assets.Code.Model.Proto.OpponentFoundMessage Read(Assets.Code.Model.Proto.OpponentFoundMessage obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				Assets.Code.Model.Proto.OpponentFoundMessage obj2 = new Assets.Code.Model.Proto.OpponentFoundMessage();
				// Registers the new instance with the reader as soon as it exists, before any of
				// its fields are filled.
				ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				obj = obj2;
			}
			// Stores the current field's header and payload on obj and moves the reader past it.
			// Without that step, the loop would read the payload as the next header.
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			Assets.Code.Model.Proto.OpponentFoundMessage obj3 = new Assets.Code.Model.Proto.OpponentFoundMessage();
			ProtoBuf.ProtoReader.NoteObject(obj3, reader);
			obj = obj3;
		}
		return obj;
	}

	/// <summary>
	/// isSet is always written, translationId only when non-null, and each parameter as its own
	/// field 3 sub-message. The parameters form a repeated field that is not packed.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.ParametrizedTranslation obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.ParametrizedTranslation))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ParametrizedTranslation), obj.GetType());
		}
		bool isSet = obj.isSet;
		// A varint header for field 1 is (1 << 3) | 0 = 8. A false isSet therefore still costs two
		// bytes, 0x08 and 0x00.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(isSet, writer);
		string translationId = obj.translationId;
		if (translationId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(translationId, writer);
		}
		System.Collections.Generic.List<Assets.Code.Model.Proto.ParametrizedTranslationParameter> parameters = obj.parameters;
		if (parameters != null)
		{
			System.Collections.Generic.List<Assets.Code.Model.Proto.ParametrizedTranslationParameter>.Enumerator enumerator = parameters.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Assets.Code.Model.Proto.ParametrizedTranslationParameter elem = enumerator.Current;
				// Field 3 with the length-delimited wire type gives the header byte (3 << 3) | 2 =
				// 26, and it repeats for every element. Two parameters produce two field 3
				// entries. A null element would reach Write, where obj.GetType() throws.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				// The token records where the nested message's length prefix belongs. Each
				// StartSubItem must be closed by EndSubItem with its own token, in nested order,
				// or the framing of the outer message breaks.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, writer);
				Write(elem, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A caller may pass an existing obj, and fields are then applied onto it in stream order. A
	/// scalar field that appears twice keeps the last value read.
	/// </summary>
	private static Assets.Code.Model.Proto.ParametrizedTranslation Read(Assets.Code.Model.Proto.ParametrizedTranslation obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					Assets.Code.Model.Proto.ParametrizedTranslation obj2 = new Assets.Code.Model.Proto.ParametrizedTranslation();
					ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				obj.isSet = reader.ReadBoolean();
				break;
			case 2:
				if (obj == null)
				{
					Assets.Code.Model.Proto.ParametrizedTranslation obj3 = new Assets.Code.Model.Proto.ParametrizedTranslation();
					ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				string translationId = reader.ReadString();
				// Assigns only a non-null result, so a value already present on a passed-in obj is
				// otherwise kept.
				if (translationId != null)
				{
					obj.translationId = translationId;
				}
				break;
			case 3:
				if (obj == null)
				{
					Assets.Code.Model.Proto.ParametrizedTranslation obj4 = new Assets.Code.Model.Proto.ParametrizedTranslation();
					ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				System.Collections.Generic.List<Assets.Code.Model.Proto.ParametrizedTranslationParameter> list = obj.parameters;
				if (list == null)
				{
					list = new System.Collections.Generic.List<Assets.Code.Model.Proto.ParametrizedTranslationParameter>();
					obj.parameters = list;
				}
				// Remembers the field number so the do/while loop consumes consecutive field 3
				// entries in one pass. TryReadFieldHeader advances only when the next header
				// matches. For the sequence 3, 3, 1, two parameters are read here and field 1
				// returns to the outer switch. For 3, 1, 3, this case is entered twice.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Each element is length-delimited. StartSubItem limits the nested Read to
					// that element's bytes, and EndSubItem checks that the element ended exactly
					// at that limit.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes every element a new instance, never merged into one
					// already in the list.
					Assets.Code.Model.Proto.ParametrizedTranslationParameter elem = Read((Assets.Code.Model.Proto.ParametrizedTranslationParameter)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(elem);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			default:
				if (obj == null)
				{
					Assets.Code.Model.Proto.ParametrizedTranslation obj5 = new Assets.Code.Model.Proto.ParametrizedTranslation();
					ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				// Unknown field numbers are kept rather than dropped, so Write can emit them
				// again.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Reached when the message carried no fields at all, giving a default instance instead of
		// null.
		if (obj == null)
		{
			Assets.Code.Model.Proto.ParametrizedTranslation obj6 = new Assets.Code.Model.Proto.ParametrizedTranslation();
			ProtoBuf.ProtoReader.NoteObject(obj6, reader);
			obj = obj6;
		}
		return obj;
	}

	/// <summary>
	/// key is field 1 and value is field 2, and each is skipped when null. On Read, an absent field
	/// leaves whatever the new instance starts with.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.ParametrizedTranslationParameter obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.ParametrizedTranslationParameter))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ParametrizedTranslationParameter), obj.GetType());
		}
		string key = obj.key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		string value = obj.value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.ParametrizedTranslationParameter Read(Assets.Code.Model.Proto.ParametrizedTranslationParameter obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.ParametrizedTranslationParameter obj2 = new Assets.Code.Model.Proto.ParametrizedTranslationParameter();
					ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string key = reader.ReadString();
				if (key != null)
				{
					obj.key = key;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.ParametrizedTranslationParameter obj3 = new Assets.Code.Model.Proto.ParametrizedTranslationParameter();
					ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					obj.value = value;
				}
				break;
			}
			default:
				if (obj == null)
				{
					Assets.Code.Model.Proto.ParametrizedTranslationParameter obj4 = new Assets.Code.Model.Proto.ParametrizedTranslationParameter();
					ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			Assets.Code.Model.Proto.ParametrizedTranslationParameter obj5 = new Assets.Code.Model.Proto.ParametrizedTranslationParameter();
			ProtoBuf.ProtoReader.NoteObject(obj5, reader);
			obj = obj5;
		}
		return obj;
	}

	/// <summary>
	/// perkType is written only when non-null. effect is always written as field 2 using the 32-bit
	/// fixed wire type.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.PerkEffect obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PerkEffect))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PerkEffect), obj.GetType());
		}
		string perkType = obj.perkType;
		if (perkType != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(perkType, writer);
		}
		float effect = obj.effect;
		// The header is (2 << 3) | 5 = 21, followed by four bytes, so even an effect of 0 costs
		// five bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(effect, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.PerkEffect Read(Assets.Code.Model.Proto.PerkEffect obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkEffect obj2 = new Assets.Code.Model.Proto.PerkEffect();
					ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string perkType = reader.ReadString();
				if (perkType != null)
				{
					obj.perkType = perkType;
				}
				break;
			}
			case 2:
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkEffect obj3 = new Assets.Code.Model.Proto.PerkEffect();
					ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				// Reads exactly four bytes. This matches the fixed 32-bit encoding used by Write
				// for the same field.
				obj.effect = reader.ReadSingle();
				break;
			default:
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkEffect obj4 = new Assets.Code.Model.Proto.PerkEffect();
					ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			Assets.Code.Model.Proto.PerkEffect obj5 = new Assets.Code.Model.Proto.PerkEffect();
			ProtoBuf.ProtoReader.NoteObject(obj5, reader);
			obj = obj5;
		}
		return obj;
	}

	/// <summary>
	/// perkId is field 1, and each PerkEffect is a separate field 2 sub-message framed by its own
	/// token.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.PerkInSlot obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PerkInSlot))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PerkInSlot), obj.GetType());
		}
		string perkId = obj.perkId;
		if (perkId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(perkId, writer);
		}
		System.Collections.Generic.List<Assets.Code.Model.Proto.PerkEffect> perkEffects = obj.perkEffects;
		if (perkEffects != null)
		{
			System.Collections.Generic.List<Assets.Code.Model.Proto.PerkEffect>.Enumerator enumerator = perkEffects.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Assets.Code.Model.Proto.PerkEffect elem = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, writer);
				Write(elem, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.PerkInSlot Read(Assets.Code.Model.Proto.PerkInSlot obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkInSlot obj2 = new Assets.Code.Model.Proto.PerkInSlot();
					ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string perkId = reader.ReadString();
				if (perkId != null)
				{
					obj.perkId = perkId;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkInSlot obj3 = new Assets.Code.Model.Proto.PerkInSlot();
					ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				System.Collections.Generic.List<Assets.Code.Model.Proto.PerkEffect> list = obj.perkEffects;
				if (list == null)
				{
					list = new System.Collections.Generic.List<Assets.Code.Model.Proto.PerkEffect>();
					obj.perkEffects = list;
				}
				// Keeps reading PerkEffect elements while the next header is also field 2, with
				// the same grouping rule as the parameter list above.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.PerkEffect elem = Read((Assets.Code.Model.Proto.PerkEffect)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(elem);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkInSlot obj4 = new Assets.Code.Model.Proto.PerkInSlot();
					ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			Assets.Code.Model.Proto.PerkInSlot obj5 = new Assets.Code.Model.Proto.PerkInSlot();
			ProtoBuf.ProtoReader.NoteObject(obj5, reader);
			obj = obj5;
		}
		return obj;
	}

	/// <summary>
	/// slotIndex is always written as a varint. A negative value is sign-extended, so -1 takes ten
	/// payload bytes where 1 takes one.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.PerkSlot obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PerkSlot))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PerkSlot), obj.GetType());
		}
		int slotIndex = obj.slotIndex;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(slotIndex, writer);
		Assets.Code.Model.Proto.PerkInSlot perkInfo = obj.perkInfo;
		if (perkInfo != null)
		{
			// The nested PerkInSlot is written only when present, as a length-delimited field 2.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(perkInfo, writer);
			Write(perkInfo, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		System.Collections.Generic.List<string> shuffleIds = obj.shuffleIds;
		if (shuffleIds != null)
		{
			System.Collections.Generic.List<string>.Enumerator enumerator = shuffleIds.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string val = enumerator.Current;
				// Each shuffle id is its own field 3 string. The list's order is the order
				// written.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static Assets.Code.Model.Proto.PerkSlot Read(Assets.Code.Model.Proto.PerkSlot obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkSlot obj2 = new Assets.Code.Model.Proto.PerkSlot();
					ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				int slotIndex = reader.ReadInt32();
				obj.slotIndex = slotIndex;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkSlot obj3 = new Assets.Code.Model.Proto.PerkSlot();
					ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				// Passes the current perkInfo into Read, so a second field 2 entry merges into the
				// same PerkInSlot instead of replacing it. If the first entry carries perkId "a"
				// and the second only effects, the result holds perkId "a" together with those
				// effects.
				Assets.Code.Model.Proto.PerkInSlot value = obj.perkInfo;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				Assets.Code.Model.Proto.PerkInSlot arg = Read(value, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				Assets.Code.Model.Proto.PerkInSlot perkInfo = arg;
				if (perkInfo != null)
				{
					obj.perkInfo = perkInfo;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkSlot obj4 = new Assets.Code.Model.Proto.PerkSlot();
					ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				System.Collections.Generic.List<string> list = obj.shuffleIds;
				if (list == null)
				{
					list = new System.Collections.Generic.List<string>();
					obj.shuffleIds = list;
				}
				// Consecutive field 3 headers are drained here, one string per entry, and appended
				// in stream order.
				int fieldNumber = reader.FieldNumber;
				do
				{
					list.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (obj == null)
				{
					Assets.Code.Model.Proto.PerkSlot obj5 = new Assets.Code.Model.Proto.PerkSlot();
					ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			Assets.Code.Model.Proto.PerkSlot obj6 = new Assets.Code.Model.Proto.PerkSlot();
			ProtoBuf.ProtoReader.NoteObject(obj6, reader);
			obj = obj6;
		}
		return obj;
	}

	/// <summary>
	/// rank, throphies and level are always written as varints. id, name, country and leagueId are
	/// written when non-null. facebookUserId and clanName need their Specified flag and a non-null
	/// value. clanBadge and clanId depend only on their flag.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.PlayerGeneralInfo obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.PlayerGeneralInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.PlayerGeneralInfo), obj.GetType());
		}
		string id = obj.id;
		if (id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		string name = obj.name;
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		string country = obj.country;
		if (country != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(country, writer);
		}
		int rank = obj.rank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
		// Both conditions must hold. A set flag with a null facebookUserId writes nothing for
		// field 5.
		if (obj.facebookUserIdSpecified)
		{
			string facebookUserId = obj.facebookUserId;
			if (facebookUserId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(facebookUserId, writer);
			}
		}
		int throphies = obj.throphies;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(throphies, writer);
		string leagueId = obj.leagueId;
		if (leagueId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(leagueId, writer);
		}
		int level = obj.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		if (obj.clanNameSpecified)
		{
			string clanName = obj.clanName;
			if (clanName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(clanName, writer);
			}
		}
		// Because clanBadge is a value type, the flag alone decides whether field 10 appears. A
		// badge of 0 is still written when the flag is set.
		if (obj.clanBadgeSpecified)
		{
			int clanBadge = obj.clanBadge;
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(clanBadge, writer);
		}
		if (obj.clanIdSpecified)
		{
			// clanId goes out as a 64-bit varint under field 11. Read takes it back with
			// ReadInt64, so values beyond the int range round-trip.
			long clanId = obj.clanId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(clanId, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each Specified flag is set only when its field arrives. A field omitted by Write because its
	/// flag was off leaves the flag at the new instance's starting value after Read.
	/// </summary>
	private static Assets.Code.Model.Proto.PlayerGeneralInfo Read(Assets.Code.Model.Proto.PlayerGeneralInfo obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj2 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj2, reader);
					obj = obj2;
				}
				string id = reader.ReadString();
				if (id != null)
				{
					obj.id = id;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj3 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj3, reader);
					obj = obj3;
				}
				string name = reader.ReadString();
				if (name != null)
				{
					obj.name = name;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj4 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj4, reader);
					obj = obj4;
				}
				string country = reader.ReadString();
				if (country != null)
				{
					obj.country = country;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj5 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj5, reader);
					obj = obj5;
				}
				int rank = reader.ReadInt32();
				obj.rank = rank;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj6 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj6, reader);
					obj = obj6;
				}
				string facebookUserId = reader.ReadString();
				if (facebookUserId != null)
				{
					obj.facebookUserId = facebookUserId;
				}
				// The flag is set even when the string came back null, so a field 5 present in the
				// stream always marks the id as specified.
				obj.facebookUserIdSpecified = true;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj7 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj7, reader);
					obj = obj7;
				}
				int throphies = reader.ReadInt32();
				obj.throphies = throphies;
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj8 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj8, reader);
					obj = obj8;
				}
				string leagueId = reader.ReadString();
				if (leagueId != null)
				{
					obj.leagueId = leagueId;
				}
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj9 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj9, reader);
					obj = obj9;
				}
				int level = reader.ReadInt32();
				obj.level = level;
				break;
			}
			case 9:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj10 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj10, reader);
					obj = obj10;
				}
				string clanName = reader.ReadString();
				if (clanName != null)
				{
					obj.clanName = clanName;
				}
				// As with field 5, the arrival of field 9 sets clanNameSpecified regardless of the
				// string read.
				obj.clanNameSpecified = true;
				break;
			}
			case 10:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj11 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj11, reader);
					obj = obj11;
				}
				int clanBadge = reader.ReadInt32();
				obj.clanBadge = clanBadge;
				// Setting the flag here makes a read-then-write cycle emit field 10 again, even
				// for a badge of 0.
				obj.clanBadgeSpecified = true;
				break;
			}
			case 11:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj12 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj12, reader);
					obj = obj12;
				}
				long clanId = reader.ReadInt64();
				obj.clanId = clanId;
				// Marks clanId as present so that Write will include field 11 the next time this
				// object is written.
				obj.clanIdSpecified = true;
				break;
			}
			default:
				if (obj == null)
				{
					Assets.Code.Model.Proto.PlayerGeneralInfo obj13 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
					ProtoBuf.ProtoReader.NoteObject(obj13, reader);
					obj = obj13;
				}
				// Fields beyond 11 are kept as extension data and written back after field 11 by
				// Write.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			Assets.Code.Model.Proto.PlayerGeneralInfo obj14 = new Assets.Code.Model.Proto.PlayerGeneralInfo();
			ProtoBuf.ProtoReader.NoteObject(obj14, reader);
			obj = obj14;
		}
		return obj;
	}
}
