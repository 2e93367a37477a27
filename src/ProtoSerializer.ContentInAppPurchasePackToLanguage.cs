/*
 * Converts content messages between objects and the protocol-buffer wire format through static
 * Read and Write overloads on one TypeModel, with one overload per message type. Nested messages
 * are handed to the overload for their own type, wrapped in StartSubItem and EndSubItem. Every
 * Read loops over field headers until the reader reports the end of the current message. It
 * creates the target object only when it first needs one, so an existing instance passed in is
 * merged with the stream. Each Write emits fields in ascending field number, guarded by a
 * Specified flag or a null check, then replays the unknown fields that Read kept. Enum members are
 * mapped to wire numbers explicitly in both directions, and any other value throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Reads an InAppPurchasePackMsg field by field. Fields absent from the stream leave the
	/// supplied instance as it was, so a populated instance is updated rather than replaced. If a
	/// field number repeats, a later scalar or string overwrites the earlier one, while a repeated
	/// sub-message is read into the value already held.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.InAppPurchasePackMsg Read(Assets.Code.Model.Proto.Content.InAppPurchasePackMsg instance, ProtoBuf.ProtoReader reader)
	{
		//Deserialization.
		Assets.Code.Model.Proto.Content.StoreEnumProto tmpStore = default(Assets.Code.Model.Proto.Content.StoreEnumProto);
		Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto tmpType = default(Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto);
		int num;
		// ReadFieldHeader returns the field number of the next tag, or zero at the end of the
		// message or of the enclosing sub-item, which ends the loop. For example, a tag byte of 10
		// decodes as field 1 with wire type 2, and a tag byte of 56 decodes as field 7 with wire
		// type 0.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// Each case creates the target lazily so that an instance supplied by the
					// caller is reused. NoteObject registers a newly built object with the reader
					// straight after construction, before any nested read can run.
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					bool boolValue = reader.ReadBoolean();
					instance.bestOffer = boolValue;
					// The Specified flag records that the field was present, and the matching
					// Write checks it before emitting. A false value read from the stream still
					// counts as present.
					instance.bestOfferSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					string returnString = reader.ReadString();
					// A null string leaves any earlier frameColor in place, but the flag is still
					// set. So frameColorSpecified can be true while the value came from state the
					// instance held before.
					if (returnString != null)
					{
						instance.frameColor = returnString;
					}
					instance.frameColorSpecified = true;
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					string returnString = reader.ReadString();
					if (returnString != null)
					{
						instance.id = returnString;
					}
					instance.idSpecified = true;
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// The current value is passed in so the nested Read fills it instead of
					// starting over. StartSubItem limits the reader to the sub-message's length
					// prefix, and EndSubItem restores the outer limit, so reading past the
					// sub-message is not possible.
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg startObject = instance.largeIconAssetBundleEntry;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg returnObject = Read(startObject, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg returnReferenceVar = returnObject;
					if (returnReferenceVar != null)
					{
						instance.largeIconAssetBundleEntry = returnReferenceVar;
					}
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg startObject = instance.modelAssetBundleEntry;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg returnObject = Read(startObject, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg returnReferenceVar = returnObject;
					if (returnReferenceVar != null)
					{
						instance.modelAssetBundleEntry = returnReferenceVar;
					}
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					bool boolValue = reader.ReadBoolean();
					instance.mostPopular = boolValue;
					instance.mostPopularSpecified = true;
					continue;
				}
				case 7:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// ReadInt32 reads a varint. A negative order arrives as a ten-byte
					// sign-extended varint and is brought back to 32 bits.
					int int32Value = reader.ReadInt32();
					instance.order = int32Value;
					instance.orderSpecified = true;
					continue;
				}
				case 8:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					string returnString = reader.ReadString();
					if (returnString != null)
					{
						instance.reward = returnString;
					}
					instance.rewardSpecified = true;
					continue;
				}
				case 9:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg startObject = instance.smallIconAssetBundleEntry;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg returnObject = Read(startObject, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg returnReferenceVar = returnObject;
					if (returnReferenceVar != null)
					{
						instance.smallIconAssetBundleEntry = returnReferenceVar;
					}
					continue;
				}
				case 10:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// Only wire values 0 to 4 are accepted, each cast straight to StoreEnumProto.
					// Any other value, such as 7, throws through ThrowEnumException instead of
					// being kept as unknown data.
					int enumInt32Value = reader.ReadInt32();
					if (enumInt32Value == 0)
					{
						tmpStore = (Assets.Code.Model.Proto.Content.StoreEnumProto)0;
					}
					else if (enumInt32Value == 1)
					{
						tmpStore = (Assets.Code.Model.Proto.Content.StoreEnumProto)1;
					}
					else if (enumInt32Value == 2)
					{
						tmpStore = (Assets.Code.Model.Proto.Content.StoreEnumProto)2;
					}
					else if (enumInt32Value == 3)
					{
						tmpStore = (Assets.Code.Model.Proto.Content.StoreEnumProto)3;
					}
					else if (enumInt32Value == 4)
					{
						tmpStore = (Assets.Code.Model.Proto.Content.StoreEnumProto)4;
					}
					else
					{
						reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.StoreEnumProto), enumInt32Value);
					}
					instance.store = tmpStore;
					instance.storeSpecified = true;
					continue;
				}
				case 11:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					string returnString = reader.ReadString();
					if (returnString != null)
					{
						instance.translationId = returnString;
					}
					instance.translationIdSpecified = true;
					continue;
				}
				case 12:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// Maps 0 to PLAYER, 1 to CLAN, 2 to BOTH and 3 to TROPHIES. The Write for
					// InAppPurchasePriceMsg uses the same table in reverse, so both sides must
					// change together when a member is added.
					int enumInt32Value = reader.ReadInt32();
					if (enumInt32Value == 0)
					{
						tmpType = Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.PLAYER;
					}
					else if (enumInt32Value == 1)
					{
						tmpType = Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.CLAN;
					}
					else if (enumInt32Value == 2)
					{
						tmpType = Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.BOTH;
					}
					else if (enumInt32Value == 3)
					{
						tmpType = Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.TROPHIES;
					}
					else
					{
						reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto), enumInt32Value);
					}
					instance.type = tmpType;
					instance.typeSpecified = true;
					continue;
				}
				default:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// Unknown field numbers are copied into the instance's extension data instead
					// of being skipped. A later Write then emits them again unchanged, so fields
					// this model does not define survive a round trip.
					reader.AppendExtensionData(instance);
					continue;
				}
			}
		}
		// Reached when the message holds no fields at all, for example a zero-length sub-message.
		// The caller still gets a non-null object.
		if (instance == null)
		{
			instance = new Assets.Code.Model.Proto.Content.InAppPurchasePackMsg();
			ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes every prices element as its own field 1 entry. Then it writes purchaseType as field
	/// 2, but only when that field is flagged, and finally any unknown fields that were kept.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg instance, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted, because the field layout below is fixed. A subclass
		// instance throws through ThrowUnexpectedSubtype before anything is written.
		if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg))
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg), instance.GetType());
		//Serialization.
		List<Assets.Code.Model.Proto.Content.StorePurchasePriceMsg> propValue;
		// A null list and an empty list both write nothing, so on read neither leaves any field 1
		// entries. Elements are written unpacked, each with its own header and length prefix:
		// three prices produce three field 1 entries.
		if((propValue = instance.prices) != null)
			foreach (Assets.Code.Model.Proto.Content.StorePurchasePriceMsg mi in propValue)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// StartSubItem reserves room for the length prefix and EndSubItem fills it once
				// the nested Write finishes. This means the element's size does not have to be
				// known beforehand.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(mi, writer);
				Write(mi, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto intValue;
		Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto tmpEnum;
		// The field is written only when purchaseTypeSpecified is set. An unset field stays off
		// the wire even though the enum's default, PLAYER, would map to 0.
		if(instance.purchaseTypeSpecified)
		{
			intValue = instance.purchaseType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			tmpEnum = intValue;
			// Each member is written as its explicit wire number. A value that is not one of the
			// four members, such as a cast from 9, throws through ThrowEnumException after the
			// field header has already been written.
			if (tmpEnum == Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.PLAYER)
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			else if (tmpEnum == Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.CLAN)
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			else if (tmpEnum == Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.BOTH)
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			else if (tmpEnum == Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.TROPHIES)
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			else
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmpEnum);
		}
		// Replays, after the known fields, the fields that Read stored as extension data. Unknown
		// fields therefore survive reading and writing back.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads the counterpart of the Write above: repeated field 1 holds StorePurchasePriceMsg
	/// elements and field 2 holds the purchase type. Any other field number goes to extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg Read(Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg instance, ProtoBuf.ProtoReader reader)
	{
		//Deserialization.
		Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto tmpPurchaseType = default(Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					List<Assets.Code.Model.Proto.Content.StorePurchasePriceMsg> propValue;
					if ((propValue = instance.prices) == null)
						propValue = instance.prices = new List<Assets.Code.Model.Proto.Content.StorePurchasePriceMsg>();
					// The current field number is captured so TryReadFieldHeader can take
					// consecutive entries of the same field without going back to the outer
					// switch.
					int fieldNumber = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element starts from null, so every list entry is a new object and
						// never merges with an existing one.
						Assets.Code.Model.Proto.Content.StorePurchasePriceMsg returnObject = Read((Assets.Code.Model.Proto.Content.StorePurchasePriceMsg)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						propValue.Add(returnObject);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					int enumInt32Value = reader.ReadInt32();
					if (enumInt32Value == 0)
					{
						tmpPurchaseType = Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.PLAYER;
					}
					else if (enumInt32Value == 1)
					{
						tmpPurchaseType = Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.CLAN;
					}
					else if (enumInt32Value == 2)
					{
						tmpPurchaseType = Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.BOTH;
					}
					else if (enumInt32Value == 3)
					{
						tmpPurchaseType = Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto.TROPHIES;
					}
					else
					{
						reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto), enumInt32Value);
					}
					// tmpPurchaseType is assigned only in the accepted branches, because an
					// unknown value throws before this line is reached.
					instance.purchaseType = tmpPurchaseType;
					instance.purchaseTypeSpecified = true;
					continue;
				}
				default:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
		}
		if (instance == null)
		{
			instance = new Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg();
			ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes fields 1 to 7 in order: id, playerLevelRange, postTime, text, title, ttl and tutor,
	/// then any unknown fields. The field numbers must match the cases in the InboxMessageMsg Read
	/// below.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.InboxMessageMsg instance, ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.InboxMessageMsg))
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.InboxMessageMsg), instance.GetType());
		//Serialization.
		string propValue;
		string stringValue;
		int intValue;
		// A string field is written only when its Specified flag is set and its value is non-null.
		// A flagged null id writes nothing, not even a header.
		if(instance.idSpecified)
		{
			propValue = instance.id;
			if(propValue != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				stringValue = (string)propValue;
				ProtoBuf.ProtoWriter.WriteString(stringValue, writer);
			}
		}
		Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg tmpPlayerLevelRange;
		// playerLevelRange has no Specified flag. Its presence is shown only by a non-null
		// reference, and it is written as a length-prefixed sub-message.
		if((tmpPlayerLevelRange = instance.playerLevelRange) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmpPlayerLevelRange, writer);
			Write(tmpPlayerLevelRange, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// postTime is written as a plain varint. A negative value takes ten bytes on the wire,
		// because int32 varints are sign-extended to 64 bits; -1, for example, is written as ten
		// bytes.
		if(instance.postTimeSpecified)
		{
			intValue = instance.postTime;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
		}
		if(instance.textSpecified)
		{
			propValue = instance.text;
			if(propValue != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				stringValue = (string)propValue;
				ProtoBuf.ProtoWriter.WriteString(stringValue, writer);
			}
		}
		if(instance.titleSpecified)
		{
			propValue = instance.title;
			if(propValue != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				stringValue = (string)propValue;
				ProtoBuf.ProtoWriter.WriteString(stringValue, writer);
			}
		}
		// ttl is handled the same way as postTime: written as a varint under field 6, and only
		// when flagged.
		if(instance.ttlSpecified)
		{
			intValue = instance.ttl;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
		}
		Assets.Code.Model.Proto.Content.AssetBundleEntryMsg tmpTutor;
		// tutor is a nested AssetBundleEntryMsg that is written only when non-null. It is wrapped
		// in StartSubItem and EndSubItem so its length is prefixed.
		if((tmpTutor = instance.tutor) != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmpTutor, writer);
			Write(tmpTutor, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes an InboxMessageMsg with the same field numbers the Write above uses. Strings and
	/// ints set their Specified flags, and the two sub-messages are read into whatever the instance
	/// already holds.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.InboxMessageMsg Read(Assets.Code.Model.Proto.Content.InboxMessageMsg instance, ProtoBuf.ProtoReader reader)
	{
		//Deserialization.
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InboxMessageMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					string returnString = reader.ReadString();
					if (returnString != null)
					{
						instance.id = returnString;
					}
					instance.idSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InboxMessageMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// The existing playerLevelRange is passed as the starting object so the nested
					// Read can update it. The field is assigned only when that Read returns
					// something.
					Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg startObject = instance.playerLevelRange;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg returnObject = Read(startObject, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg returnReferenceVar = returnObject;
					if (returnReferenceVar != null)
					{
						instance.playerLevelRange = returnReferenceVar;
					}
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InboxMessageMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// postTime and ttl below are read as varints. A value outside the int range is
					// brought back to 32 bits by ReadInt32.
					int int32Value = reader.ReadInt32();
					instance.postTime = int32Value;
					instance.postTimeSpecified = true;
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InboxMessageMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					string returnString = reader.ReadString();
					if (returnString != null)
					{
						instance.text = returnString;
					}
					instance.textSpecified = true;
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InboxMessageMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					string returnString = reader.ReadString();
					if (returnString != null)
					{
						instance.title = returnString;
					}
					instance.titleSpecified = true;
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InboxMessageMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					int int32Value = reader.ReadInt32();
					instance.ttl = int32Value;
					instance.ttlSpecified = true;
					continue;
				}
				case 7:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InboxMessageMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// tutor follows the same pattern as playerLevelRange: the nested Read receives
					// the current value, and the result replaces the field only when it is
					// non-null.
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg startObject = instance.tutor;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg returnObject = Read(startObject, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg returnReferenceVar = returnObject;
					if (returnReferenceVar != null)
					{
						instance.tutor = returnReferenceVar;
					}
					continue;
				}
				default:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InboxMessageMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// Like the other Read methods, unknown fields are kept so the Write above can
					// append them again after field 7.
					reader.AppendExtensionData(instance);
					continue;
				}
			}
		}
		if (instance == null)
		{
			instance = new Assets.Code.Model.Proto.Content.InboxMessageMsg();
			ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes id as field 1 when it is flagged and non-null, then each prices element as a separate
	/// field 2 sub-message, then any unknown fields.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.IncreasingPriceMsg instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.IncreasingPriceMsg))
		TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.IncreasingPriceMsg), instance.GetType());
	//Serialization.
	string propValue;
	string stringValue;
	if(instance.idSpecified)
	{
		propValue = instance.id;
		if(propValue != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			stringValue = (string)propValue;
			ProtoBuf.ProtoWriter.WriteString(stringValue, writer);
		}
	}
	List<Assets.Code.Model.Proto.Content.PriceModelMsg> propValue1;
	// No Specified flag applies to lists. A null prices list and an empty one both leave field 2
	// off the wire entirely.
	if((propValue1 = instance.prices) != null)
		foreach (Assets.Code.Model.Proto.Content.PriceModelMsg mi in propValue1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(mi, writer);
			Write(mi, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}

	/// <summary>
	/// Reads an IncreasingPriceMsg: field 1 is the id string, repeated field 2 holds PriceModelMsg
	/// elements, and any other field goes to extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.IncreasingPriceMsg Read(Assets.Code.Model.Proto.Content.IncreasingPriceMsg instance, ProtoBuf.ProtoReader reader)
	{
		//Deserialization.
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.IncreasingPriceMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					string returnString = reader.ReadString();
					if (returnString != null)
					{
						instance.id = returnString;
					}
					instance.idSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.IncreasingPriceMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					List<Assets.Code.Model.Proto.Content.PriceModelMsg> propValue;
					if ((propValue = instance.prices) == null)
						propValue = instance.prices = new List<Assets.Code.Model.Proto.Content.PriceModelMsg>();
					// The field number is captured so the do-while below can keep taking
					// consecutive field 2 entries, each read as a new PriceModelMsg starting from
					// null.
					int fieldNumber = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						Assets.Code.Model.Proto.Content.PriceModelMsg returnObject = Read((Assets.Code.Model.Proto.Content.PriceModelMsg)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						propValue.Add(returnObject);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				default:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.IncreasingPriceMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
		}
		if (instance == null)
		{
			instance = new Assets.Code.Model.Proto.Content.IncreasingPriceMsg();
			ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes partOfTrophies as field 1 and the place sub-message as field 2, then any unknown
	/// fields.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg))
		TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg), instance.GetType());
	//Serialization.
	float propValue;
	float num2;
	// partOfTrophies uses wire type Fixed32, so after its header it always takes exactly four
	// bytes, whatever the value: 0.5f and 1000f cost the same.
	if(instance.partOfTrophiesSpecified)
	{
		propValue = instance.partOfTrophies;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
		num2 = (float)propValue;
		ProtoBuf.ProtoWriter.WriteSingle(num2, writer);
	}
	Assets.Code.Model.Proto.Content.MinMaxMsg tmpPlace;
	// place is a MinMaxMsg and has no Specified flag. It is written only when the reference is
	// non-null.
	if((tmpPlace = instance.place) != null)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmpPlace, writer);
		Write(tmpPlace, writer);
		ProtoBuf.ProtoWriter.EndSubItem(token, writer);
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}

	/// <summary>
	/// Reads an InfluenceOnClanRankingMsg. Field 1 is a four-byte float and field 2 a nested
	/// MinMaxMsg read into the existing place value.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg Read(Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg instance, ProtoBuf.ProtoReader reader)
	{
		//Deserialization.
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// ReadSingle reads a fixed four-byte value, which matches the Fixed32 wire
					// type used by the Write above.
					float singleValue = reader.ReadSingle();
					instance.partOfTrophies = (float)singleValue;
					instance.partOfTrophiesSpecified = true;
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// The current place is handed to the nested Read so it is updated rather than
					// replaced, and it is assigned back only when the result is non-null.
					Assets.Code.Model.Proto.Content.MinMaxMsg startObject = instance.place;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.MinMaxMsg returnObject = Read(startObject, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					Assets.Code.Model.Proto.Content.MinMaxMsg returnReferenceVar = returnObject;
					if (returnReferenceVar != null)
					{
						instance.place = returnReferenceVar;
					}
					continue;
				}
				default:
				{
					if (instance == null)
					{
						instance = new Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					reader.AppendExtensionData(instance);
					continue;
				}
			}
		}
		if (instance == null)
		{
			instance = new Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg();
			ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes id as a varint under field 1, then languageCode and translationId as strings under
	/// fields 2 and 3, then any unknown fields.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.LanguageMsg instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.LanguageMsg))
		TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LanguageMsg), instance.GetType());
	//Serialization.
	int intValue;
	// id is a value type, so only idSpecified decides whether it is written. An id of 0 with the
	// flag set is still written, as a header followed by a single zero byte.
	if(instance.idSpecified)
	{
		intValue = instance.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
	}
	string propValue;
	string stringValue;
	// Both string fields reuse propValue and stringValue. Each is written only when its flag is
	// set and its value is non-null.
	if(instance.languageCodeSpecified)
	{
		propValue = instance.languageCode;
		if(propValue != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			stringValue = (string)propValue;
			ProtoBuf.ProtoWriter.WriteString(stringValue, writer);
		}
	}
	if(instance.translationIdSpecified)
	{
		propValue = instance.translationId;
		if(propValue != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			stringValue = (string)propValue;
			ProtoBuf.ProtoWriter.WriteString(stringValue, writer);
		}
	}
	// Unknown fields that were kept when the message was read are appended after field 3, so they
	// are not lost when it is written out again.
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
}
}
