/*
 * Encodes and decodes a set of game messages in protocol-buffer wire format, with one Write/Read
 * pair per message type. Each Write checks that it got exactly the declared type, then emits the
 * known fields in field-number order, and finally appends any unknown fields kept from an earlier
 * read. Each Read loops over field headers until the reader reports none left. It creates the
 * target object lazily, either on the first field or at the end when the input is empty, and
 * registers it with NoteObject. Nested messages are framed with StartSubItem/EndSubItem tokens
 * around a recursive Write or Read call. Fields the decoder does not recognise are stored with
 * AppendExtensionData, so a decode-then-encode round trip keeps them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Emits placementId as field 1 (length-delimited) and adShowResult as field 2 (varint),
	/// followed by any extension data held on the object.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.RewardedAdShowResultRequest obj, ProtoWriter writer)
	{
		// Only the exact type is accepted, because this encoder knows only the declared fields. A
		// subclass instance throws instead of silently losing the subclass's extra state.
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.RewardedAdShowResultRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.RewardedAdShowResultRequest), obj.GetType());
		}
		// A null placementId emits nothing at all, so on decode it stays at the new object's
		// default rather than becoming an empty string.
		string placementId = obj.placementId;
		if (placementId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(placementId, writer);
		}
		global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult adShowResult = obj.adShowResult;
		// The header is written before the switch, so adShowResult is always present on the wire
		// even when it holds the enum's default value.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// Maps each member to a fixed wire number from 1 to 5. For example, Finished is written as
		// header byte 0x10 ((2<<3)|0) followed by 0x04. These numbers must match the case labels
		// in Read.
		switch (adShowResult)
		{
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Succeeded:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Skipped:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Failed:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Finished:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Skip:
			ProtoWriter.WriteInt32(5, writer);
			break;
		// Any value outside the five named members, such as a cast integer, is passed to
		// ThrowEnumException instead of being written.
		default:
			ProtoWriter.ThrowEnumException(writer, adShowResult);
			break;
		}
		// Unknown fields kept from an earlier Read are written after the known ones, so fields
		// added later by the other side survive a round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes into obj if it is given, merging over its current values; otherwise it allocates a new
	/// object. A field seen twice ends with the last value read.
	/// </summary>
	private static global::Assets.Code.Model.Proto.RewardedAdShowResultRequest Read(global::Assets.Code.Model.Proto.RewardedAdShowResultRequest obj, ProtoReader reader)
	{
		while (true)
		{
			// A result of 0 or below means the current message or sub-item has no more fields,
			// which ends the loop.
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
				// The object is created on the first field that needs it. NoteObject registers it
				// with the reader before its fields are filled.
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.RewardedAdShowResultRequest(), reader);
				}
				obj.placementId = reader.ReadString();
				continue;
			case 2:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.RewardedAdShowResultRequest(), reader);
				}
				// Wire numbers 1 to 5 map back to the members written by Write. For example, 2
				// becomes Skipped.
				int value = reader.ReadInt32();
				switch (value)
				{
				// An unrecognised number, such as 9 from a newer sender, is handed to
				// ThrowEnumException rather than being stored as an unnamed enum value.
				default:
					reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult), value);
					break;
				case 1:
					obj.adShowResult = global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Succeeded;
					break;
				case 2:
					obj.adShowResult = global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Skipped;
					break;
				case 3:
					obj.adShowResult = global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Failed;
					break;
				case 4:
					obj.adShowResult = global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Finished;
					break;
				case 5:
					obj.adShowResult = global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Skip;
					break;
				}
				continue;
			}
			}
			// Unrecognised field numbers are kept as extension data on the object instead of being
			// dropped.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.RewardedAdShowResultRequest(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		// With empty input the loop never runs, and the caller still receives a fresh default
		// instance rather than null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.RewardedAdShowResultRequest(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes a bare AdShowResult as field 1 using the same 1-to-5 numbering as the message
	/// encoder. Unnamed values throw.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (obj)
		{
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Succeeded:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Skipped:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Failed:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Finished:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Skip:
			ProtoWriter.WriteInt32(5, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, obj);
			break;
		}
	}

	/// <summary>
	/// Reads only the varint value, so the caller must already have consumed the field header.
	/// Numbers outside 1 to 5 go to ThrowEnumException.
	/// </summary>
	private static global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult Read(global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult obj, ProtoReader reader)
	{
		int value = reader.ReadInt32();
		switch (value)
		{
		default:
			reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult), value);
			return obj;
		case 1:
			return global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Succeeded;
		case 2:
			return global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Skipped;
		case 3:
			return global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Failed;
		case 4:
			return global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Finished;
		case 5:
			return global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult.Skip;
		}
	}

	/// <summary>
	/// Writes each ClanInfo in clans as its own field-1 entry. A null list writes nothing, and so
	/// does an empty list.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.SearchForClanReply obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SearchForClanReply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SearchForClanReply), obj.GetType());
		}
		List<global::Assets.Code.Model.Proto.ClanInfo> list = obj.clans;
		if (list != null)
		{
			List<global::Assets.Code.Model.Proto.ClanInfo> list2 = list;
			// Entries are not packed: every element repeats the field-1 header. Three clans
			// produce three length-delimited sub-messages, written in list order.
			foreach (global::Assets.Code.Model.Proto.ClanInfo item in list2)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested ClanInfo write so that its length
				// prefix can be set. Each token must be ended before the next one is started.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Collects repeated field-1 ClanInfo entries. Any other field number goes to extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.SearchForClanReply Read(global::Assets.Code.Model.Proto.SearchForClanReply obj, ProtoReader reader)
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
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanReply(), reader);
				}
				// When clans already holds a list, each decoded ClanInfo is appended to it, so
				// decoding into an existing object adds to the list rather than replacing it.
				List<global::Assets.Code.Model.Proto.ClanInfo> list = obj.clans ?? new List<global::Assets.Code.Model.Proto.ClanInfo>();
				// The current field number is captured so the inner loop can keep consuming
				// consecutive entries with the same number.
				int fieldNumber = reader.FieldNumber;
				// Each pass reads one length-delimited ClanInfo. TryReadFieldHeader continues only
				// while the next header is still field 1, and any other header is left for the
				// outer loop.
				do
				{
					List<global::Assets.Code.Model.Proto.ClanInfo> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read allocate a new ClanInfo for every entry,
					// even when that entry is empty on the wire.
					global::Assets.Code.Model.Proto.ClanInfo item = Read((global::Assets.Code.Model.Proto.ClanInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanReply(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanReply(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Every search criterion is optional: a field is written only when its Specified flag is true,
	/// so omitted criteria are absent on the wire.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.SearchForClanRequest obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SearchForClanRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SearchForClanRequest), obj.GetType());
		}
		// The flag, not the value, decides presence. A minNumberOfPlayers of 0 with its flag set
		// is written, while a value of 5 with its flag cleared is not.
		if (obj.nameSpecified)
		{
			string name = obj.name;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
		}
		if (obj.locationSpecified)
		{
			// Int32 values are written as plain varints, so a negative location takes ten bytes on
			// the wire.
			int location = obj.location;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(location, writer);
		}
		if (obj.minNumberOfPlayersSpecified)
		{
			int minNumberOfPlayers = obj.minNumberOfPlayers;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(minNumberOfPlayers, writer);
		}
		if (obj.maxNumberOfPlayersSpecified)
		{
			int maxNumberOfPlayers = obj.maxNumberOfPlayers;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(maxNumberOfPlayers, writer);
		}
		if (obj.minClanTrophiesSpecified)
		{
			int minClanTrophies = obj.minClanTrophies;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(minClanTrophies, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each decoded criterion sets its matching Specified flag. Re-encoding the object therefore
	/// writes back exactly the fields that were received.
	/// </summary>
	private static global::Assets.Code.Model.Proto.SearchForClanRequest Read(global::Assets.Code.Model.Proto.SearchForClanRequest obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanRequest(), reader);
				}
				obj.name = reader.ReadString();
				obj.nameSpecified = true;
				continue;
			case 2:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanRequest(), reader);
				}
				obj.location = reader.ReadInt32();
				obj.locationSpecified = true;
				continue;
			case 3:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanRequest(), reader);
				}
				obj.minNumberOfPlayers = reader.ReadInt32();
				obj.minNumberOfPlayersSpecified = true;
				continue;
			case 4:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanRequest(), reader);
				}
				obj.maxNumberOfPlayers = reader.ReadInt32();
				obj.maxNumberOfPlayersSpecified = true;
				continue;
			case 5:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanRequest(), reader);
				}
				obj.minClanTrophies = reader.ReadInt32();
				obj.minClanTrophiesSpecified = true;
				continue;
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanRequest(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SearchForClanRequest(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the opponent profile (field 1) and the fishery id (field 2) only when they are
	/// non-null, the fish list as repeated field 3, and timeForChoose (field 4) always.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.SelectDuelFishMessage obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SelectDuelFishMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SelectDuelFishMessage), obj.GetType());
		}
		global::Assets.Code.Model.Proto.PlayerGeneralInfo opponentProfile = obj.opponentProfile;
		if (opponentProfile != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(opponentProfile, writer);
			Write(opponentProfile, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string fisheryId = obj.fisheryId;
		if (fisheryId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(fisheryId, writer);
		}
		// Each DuelSelectFishInfo becomes its own length-delimited field-3 entry. A null list
		// writes nothing, and so does an empty one.
		List<global::Assets.Code.Model.Proto.DuelSelectFishInfo> list = obj.fish;
		if (list != null)
		{
			List<global::Assets.Code.Model.Proto.DuelSelectFishInfo> list2 = list;
			foreach (global::Assets.Code.Model.Proto.DuelSelectFishInfo item in list2)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		// timeForChoose has no presence check, so 0 is written explicitly as header 0x20 followed
		// by 0x00.
		int timeForChoose = obj.timeForChoose;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(timeForChoose, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes the four fields of the duel fish choice, merging into obj when it is given. Unknown
	/// fields become extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.SelectDuelFishMessage Read(global::Assets.Code.Model.Proto.SelectDuelFishMessage obj, ProtoReader reader)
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
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishMessage(), reader);
				}
				// The existing profile is passed into the nested Read, so a second field-1 entry
				// merges into the first instead of replacing it.
				global::Assets.Code.Model.Proto.PlayerGeneralInfo playerGeneralInfo = obj.opponentProfile;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::Assets.Code.Model.Proto.PlayerGeneralInfo playerGeneralInfo2 = Read(playerGeneralInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				global::Assets.Code.Model.Proto.PlayerGeneralInfo playerGeneralInfo3 = playerGeneralInfo2;
				// A profile is assigned only when the nested Read returned one; otherwise the
				// current opponentProfile is left as it was.
				if (playerGeneralInfo3 != null)
				{
					obj.opponentProfile = playerGeneralInfo3;
				}
				continue;
			}
			case 2:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishMessage(), reader);
				}
				obj.fisheryId = reader.ReadString();
				continue;
			case 3:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishMessage(), reader);
				}
				// As with clans, decoded fish entries are appended to an already present list
				// rather than replacing it.
				List<global::Assets.Code.Model.Proto.DuelSelectFishInfo> list = obj.fish ?? new List<global::Assets.Code.Model.Proto.DuelSelectFishInfo>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::Assets.Code.Model.Proto.DuelSelectFishInfo> list2 = list;
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					global::Assets.Code.Model.Proto.DuelSelectFishInfo item = Read((global::Assets.Code.Model.Proto.DuelSelectFishInfo)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 4:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishMessage(), reader);
				}
				obj.timeForChoose = reader.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishMessage(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishMessage(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This message declares no fields, so encoding writes only the extension data kept from an
	/// earlier decode.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.SelectDuelFishReply obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SelectDuelFishReply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SelectDuelFishReply), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no known fields, every field header read here is routed to extension data, and empty
	/// input yields a new empty reply.
	/// </summary>
	private static global::Assets.Code.Model.Proto.SelectDuelFishReply Read(global::Assets.Code.Model.Proto.SelectDuelFishReply obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishReply(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishReply(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes fishId as field 1 when it is non-null, and fishSlotClicked as field 2, always.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.SelectDuelFishRequest obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SelectDuelFishRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SelectDuelFishRequest), obj.GetType());
		}
		string fishId = obj.fishId;
		if (fishId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(fishId, writer);
		}
		// fishSlotClicked is unsigned and written with WriteUInt32, so values up to uint.MaxValue
		// encode as varints of at most five bytes.
		uint fishSlotClicked = obj.fishSlotClicked;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(fishSlotClicked, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills fishId and field 2 fills fishSlotClicked (read back as unsigned). Anything
	/// else is stored as extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.SelectDuelFishRequest Read(global::Assets.Code.Model.Proto.SelectDuelFishRequest obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishRequest(), reader);
				}
				obj.fishId = reader.ReadString();
				continue;
			case 2:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishRequest(), reader);
				}
				obj.fishSlotClicked = reader.ReadUInt32();
				continue;
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishRequest(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SelectDuelFishRequest(), reader);
		}
		return obj;
	}

	/// <summary>
	/// result is always written as field 1, even when false. A false result encodes as the two
	/// bytes 0x08 0x00.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.SellLureReply obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SellLureReply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SellLureReply), obj.GetType());
		}
		bool result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(result, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Only field 1 is known and is read as a boolean. Every other field number is routed to
	/// extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.SellLureReply Read(global::Assets.Code.Model.Proto.SellLureReply obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SellLureReply(), reader);
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SellLureReply(), reader);
				}
				bool result = reader.ReadBoolean();
				obj.result = result;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SellLureReply(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes lureId as field 1 when it is non-null, and the all flag as field 2, always.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.SellLureRequest obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SellLureRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SellLureRequest), obj.GetType());
		}
		string lureId = obj.lureId;
		if (lureId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(lureId, writer);
		}
		bool all = obj.all;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(all, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The branches mirror Write: field 1 is lureId, field 2 is the boolean all, and any other
	/// number goes to extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.SellLureRequest Read(global::Assets.Code.Model.Proto.SellLureRequest obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Field 2 and unknown numbers are handled inside this branch and jump back to the
			// loop, so only field 1 falls through to the string read below.
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SellLureRequest(), reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SellLureRequest(), reader);
					}
					bool all = reader.ReadBoolean();
					obj.all = all;
				}
				continue;
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SellLureRequest(), reader);
			}
			obj.lureId = reader.ReadString();
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.SellLureRequest(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes result (field 1) and nextOneAvailableIn (field 2) without presence checks, so both
	/// always appear on the wire, then appends extension data.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.SendClanChatReply obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.SendClanChatReply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.SendClanChatReply), obj.GetType());
		}
		bool result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(result, writer);
		// nextOneAvailableIn is written as a signed Int32 varint; a value of 30 encodes as header
		// 0x10 followed by 0x1E.
		int nextOneAvailableIn = obj.nextOneAvailableIn;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nextOneAvailableIn, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
