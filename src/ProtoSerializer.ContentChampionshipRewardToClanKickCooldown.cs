/*
 * Encodes and decodes six content message types to and from protobuf wire format using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Write emits fields in ascending
 * field-number order. It skips scalars whose Specified flag is false and strings or nested
 * messages that are null, then appends any stored extension data. Read takes field headers until
 * none remain, branches on the tag, creates the target object lazily and stores unrecognised tags
 * as extension data so a later Write can re-emit them. Nested messages are framed by paired
 * SubItemToken calls and passed to the overload for their type, so one writer or reader carries
 * the whole tree.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Extends protobuf-net's TypeModel. Every shown member is a private static overload, and the
/// overloads reach one another for nested messages only through overload resolution on the argument
/// type. Adding a message type therefore means adding both a Write and a Read overload with
/// matching field numbers.
/// </summary>
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serialises one championship reward as fields 1 (maxPlace), 2 (minPlace) and 3 (rewardId).
	/// The caller owns the writer's position and any enclosing sub-item framing.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ChampionshipRewardMsg instance_to_write, ProtoBuf.ProtoWriter source_writer)
	{
		// Only the exact type is accepted. A subclass instance throws here, because this method
		// writes only the base fields and would drop the rest.
		if (instance_to_write.GetType() != typeof (Assets.Code.Model.Proto.Content.ChampionshipRewardMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.ChampionshipRewardMsg), instance_to_write.GetType());
		}
		// A field whose Specified flag is false is left out entirely, even if maxPlace holds a
		// non-zero value. With the flag set and maxPlace = 3, the output is the header byte 0x08
		// ((1 << 3) | 0 for Variant) followed by the varint 0x03.
		if (instance_to_write.maxPlaceSpecified)
		{
			int num = instance_to_write.maxPlace;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source_writer);
			// Variant encoding of a negative Int32 is sign-extended to 64 bits, so a value such as
			// -1 takes ten bytes on the wire rather than one.
			ProtoBuf.ProtoWriter.WriteInt32(num, source_writer);
		}
		if (instance_to_write.minPlaceSpecified)
		{
			int num2 = instance_to_write.minPlace;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source_writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, source_writer);
		}
		// Strings need both the flag and a non-null value, so a set flag with a null rewardId
		// writes nothing.
		if (instance_to_write.rewardIdSpecified && instance_to_write.rewardId!=null)
		{
			string text = instance_to_write.rewardId;
			// WireType.String marks a length-delimited field. WriteString then emits the UTF-8
			// byte count as a varint, followed by the bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.ProtoWriter.WriteString(text, source_writer);
		}
		// Unknown fields captured by Read are re-emitted after the known ones, so a round trip
		// keeps data this code does not model.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance_to_write, source_writer);
	}
	
	/// <summary>
	/// Fills result from the current message or sub-message and returns it. Result may be null, in
	/// which case an instance is created at the first field or at the end. Fields may arrive in any
	/// order and any number of times.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ChampionshipRewardMsg Read(Assets.Code.Model.Proto.Content.ChampionshipRewardMsg result, ProtoBuf.ProtoReader source_reader)
	{
		int tag;
		// ReadFieldHeader yields 0 at the end of the input or at the end of the current sub-item's
		// length, which ends the loop. Any positive value is a field number.
		while ((tag = source_reader.ReadFieldHeader()) > 0)
		{
			// The nested ifs act as a switch on field number. Tags 1, 2 and 3 are known; anything
			// else falls through to the innermost branch.
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (tag != 3)
					{
						// Each branch creates the instance only if none was passed in or created
						// earlier. It registers the new instance with the reader through
						// NoteObject before any field is stored on it.
						if (result == null)
						{
							Assets.Code.Model.Proto.Content.ChampionshipRewardMsg class_instance = new Assets.Code.Model.Proto.Content.ChampionshipRewardMsg();
							ProtoBuf.ProtoReader.NoteObject(class_instance, source_reader);
							result = class_instance;
						}
						// An unrecognised field is copied raw into the object's extension data
						// instead of being skipped, which is what lets Write reproduce it.
						source_reader.AppendExtensionData(result);
					}
					else
					{
						if (result == null)
						{
							Assets.Code.Model.Proto.Content.ChampionshipRewardMsg class_instance2 = new Assets.Code.Model.Proto.Content.ChampionshipRewardMsg();
							ProtoBuf.ProtoReader.NoteObject(class_instance2, source_reader);
							result = class_instance2;
						}
						// A null string leaves any existing rewardId in place.
						string rewardId = source_reader.ReadString();
						if (rewardId != null) {
							result.rewardId = rewardId;
						}
						// The flag is raised whenever field 3 is present, even when the string
						// read was null. In that case Write will skip the field only because of
						// its null check.
						result.rewardIdSpecified = true;
					}
				}
				else
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.ChampionshipRewardMsg class_instance3 = new Assets.Code.Model.Proto.Content.ChampionshipRewardMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance3, source_reader);
						result = class_instance3;
					}
					// Repeated occurrences overwrite one another: if field 2 appears with 5 and
					// then with 8, minPlace ends as 8.
					result.minPlace = source_reader.ReadInt32();
					result.minPlaceSpecified = true;
				}
			}
			else
			{
				if (result == null)
				{
					Assets.Code.Model.Proto.Content.ChampionshipRewardMsg class_instance4 = new Assets.Code.Model.Proto.Content.ChampionshipRewardMsg();
					ProtoBuf.ProtoReader.NoteObject(class_instance4, source_reader);
					result = class_instance4;
				}
				result.maxPlace = source_reader.ReadInt32();
				result.maxPlaceSpecified = true;
			}
		}
		// Empty input, such as a zero-length sub-item, never enters the loop. This step still
		// returns a new, registered instance, so callers never get null back.
		if (result == null)
		{
			Assets.Code.Model.Proto.Content.ChampionshipRewardMsg class_instance5 = new Assets.Code.Model.Proto.Content.ChampionshipRewardMsg();
			ProtoBuf.ProtoReader.NoteObject(class_instance5, source_reader);
			result = class_instance5;
		}
		return result;
	}
	/// <summary>
	/// Serialises a reward table: id as field 1, then each entry of rewards as its own
	/// length-delimited field 2, in list order.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg instance_to_write, ProtoBuf.ProtoWriter source_writer)
	{
		if (instance_to_write.GetType() != typeof (Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg), instance_to_write.GetType());
		}
		if (instance_to_write.idSpecified && instance_to_write.id!=null)
		{
			string text = instance_to_write.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.ProtoWriter.WriteString(text, source_writer);
		}
		// A null list and an empty list both write nothing for field 2. Entries are not packed, so
		// n entries produce n separate headers.
		if (instance_to_write.rewards!=null)
		{
			System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardMsg> enum_rewards = instance_to_write.rewards;
			foreach (Assets.Code.Model.Proto.Content.ChampionshipRewardMsg item in enum_rewards)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source_writer);
				// StartSubItem reserves the nested length prefix and EndSubItem fills it in. The
				// pair must bracket exactly one nested Write, and tokens must be closed in the
				// reverse order of opening.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, source_writer);
				// Overload resolution sends this to the ChampionshipRewardMsg Write above, which
				// also rejects subclasses of the entry type.
				Write(item, source_writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, source_writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance_to_write, source_writer);
	}
	
	/// <summary>
	/// Rebuilds a reward table. Field 1 sets id, field 2 runs the entry loop below, and any other
	/// tag becomes extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg Read(Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg result, ProtoBuf.ProtoReader source_reader)
	{
		int tag;
		while ((tag = source_reader.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg class_instance = new Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance, source_reader);
						result = class_instance;
					}
					source_reader.AppendExtensionData(result);
				}
				else
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg class_instance2 = new Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance2, source_reader);
						result = class_instance2;
					}
					System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardMsg> local_rewards = result.rewards;
					if (local_rewards == null) {
						local_rewards = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardMsg>();
						result.rewards = local_rewards;
					}
					// Remembers the tag that opened this run of entries, so the loop below keeps
					// consuming headers only while they repeat it.
					int field_number = source_reader.FieldNumber;
					// Entries of a repeated field usually arrive back to back, and each pass reads
					// one nested ChampionshipRewardMsg. TryReadFieldHeader moves past the next
					// header only if it has the same field number; otherwise it leaves that header
					// for the outer loop.
					do
					{
						// Passing null makes the nested Read create a new entry for every
						// occurrence instead of merging into an earlier one.
						Assets.Code.Model.Proto.Content.ChampionshipRewardMsg no_instance = null;
						// The reader is bounded by the entry's length prefix until EndSubItem
						// restores the outer bound.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source_reader);
						Assets.Code.Model.Proto.Content.ChampionshipRewardMsg item = Read(no_instance, source_reader);
						ProtoBuf.ProtoReader.EndSubItem(token, source_reader);
						local_rewards.Add(item);
					}
					while (source_reader.TryReadFieldHeader(field_number));
				}
			}
			else
			{
				if (result == null)
				{
					Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg class_instance3 = new Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg();
					ProtoBuf.ProtoReader.NoteObject(class_instance3, source_reader);
					result = class_instance3;
				}
				string id = source_reader.ReadString();
				if (id != null) {
					result.id = id;
				}
				result.idSpecified = true;
			}
		}
		if (result == null)
		{
			Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg class_instance4 = new Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg();
			ProtoBuf.ProtoReader.NoteObject(class_instance4, source_reader);
			result = class_instance4;
		}
		return result;
	}
	/// <summary>
	/// Serialises a championship schedule in field order: drafts (1, repeated nested), id (2),
	/// lengthInDays (3), repeatCount (4) and startDate (5, nested).
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg instance_to_write, ProtoBuf.ProtoWriter source_writer)
	{
		if (instance_to_write.GetType() != typeof (Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg), instance_to_write.GetType());
		}
		if (instance_to_write.drafts!=null)
		{
			System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg> enum_drafts = instance_to_write.drafts;
			// Each draft is framed and passed to the ScheduledChampionshipParamMsg overload. As
			// with rewards, an empty list emits no field 1 at all.
			foreach (Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg item in enum_drafts)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source_writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, source_writer);
				Write(item, source_writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, source_writer);
			}
		}
		if (instance_to_write.idSpecified && instance_to_write.id!=null)
		{
			string text = instance_to_write.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.ProtoWriter.WriteString(text, source_writer);
		}
		// lengthInDays and repeatCount are gated only by their flags. A set flag with value 0
		// still writes the two bytes 0x18 0x00 for field 3, or 0x20 0x00 for field 4.
		if (instance_to_write.lengthInDaysSpecified)
		{
			int num = instance_to_write.lengthInDays;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, source_writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, source_writer);
		}
		if (instance_to_write.repeatCountSpecified)
		{
			int num2 = instance_to_write.repeatCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, source_writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, source_writer);
		}
		// startDate has no Specified flag, so its presence depends only on being non-null. The
		// date's own fields come from the DateMsg overload.
		if (instance_to_write.startDate!=null)
		{
			Assets.Code.Model.Proto.Content.DateMsg variable_startDate = instance_to_write.startDate;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(variable_startDate, source_writer);
			Write(variable_startDate, source_writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, source_writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance_to_write, source_writer);
	}
	
	/// <summary>
	/// Rebuilds a schedule. Tags 1 to 5 are handled, and any other tag goes to extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg Read(Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg result, ProtoBuf.ProtoReader source_reader)
	{
		int tag;
		while ((tag = source_reader.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (tag != 3)
					{
						if (tag != 4)
						{
							if (tag != 5)
							{
								if (result == null)
								{
									Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg class_instance = new Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg();
									ProtoBuf.ProtoReader.NoteObject(class_instance, source_reader);
									result = class_instance;
								}
								source_reader.AppendExtensionData(result);
							}
							else
							{
								if (result == null)
								{
									Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg class_instance2 = new Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg();
									ProtoBuf.ProtoReader.NoteObject(class_instance2, source_reader);
									result = class_instance2;
								}
								// The current startDate, possibly null, is passed to the DateMsg
								// Read as its starting point, the same way these Read methods
								// accept an existing result.
								Assets.Code.Model.Proto.Content.DateMsg local_startDate = result.startDate;
								ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source_reader);
								Assets.Code.Model.Proto.Content.DateMsg startDate_value = Read(local_startDate, source_reader);
								ProtoBuf.ProtoReader.EndSubItem(token2, source_reader);
								// The property is replaced only by a non-null result, so a nested
								// Read that returns null leaves the earlier date untouched.
								if (startDate_value != null) {
									result.startDate = startDate_value;
								}
							}
						}
						else
						{
							if (result == null)
							{
								Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg class_instance3 = new Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg();
								ProtoBuf.ProtoReader.NoteObject(class_instance3, source_reader);
								result = class_instance3;
							}
							// The last occurrence wins for repeatCount, as for the other scalars
							// in these readers.
							result.repeatCount = source_reader.ReadInt32();
							result.repeatCountSpecified = true;
						}
					}
					else
					{
						if (result == null)
						{
							Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg class_instance4 = new Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg();
							ProtoBuf.ProtoReader.NoteObject(class_instance4, source_reader);
							result = class_instance4;
						}
						result.lengthInDays = source_reader.ReadInt32();
						result.lengthInDaysSpecified = true;
					}
				}
				else
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg class_instance5 = new Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance5, source_reader);
						result = class_instance5;
					}
					string id = source_reader.ReadString();
					if (id != null) {
						result.id = id;
					}
					result.idSpecified = true;
				}
			}
			else
			{
				if (result == null)
				{
					Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg class_instance6 = new Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg();
					ProtoBuf.ProtoReader.NoteObject(class_instance6, source_reader);
					result = class_instance6;
				}
				System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg> local_drafts = result.drafts;
				if (local_drafts == null) {
					local_drafts = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg>();
					result.drafts = local_drafts;
				}
				// As in the rewards reader, the tag is captured so consecutive field-1 drafts are
				// drained in one run, each read into a fresh ScheduledChampionshipParamMsg.
				int field_number = source_reader.FieldNumber;
				do
				{
					Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg no_instance = null;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source_reader);
					Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg item = Read(no_instance, source_reader);
					ProtoBuf.ProtoReader.EndSubItem(token, source_reader);
					local_drafts.Add(item);
				}
				while (source_reader.TryReadFieldHeader(field_number));
			}
		}
		if (result == null)
		{
			Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg class_instance7 = new Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg();
			ProtoBuf.ProtoReader.NoteObject(class_instance7, source_reader);
			result = class_instance7;
		}
		return result;
	}
	/// <summary>
	/// Serialises character assets: id as field 1, then the large and small bundle entries as
	/// nested fields 2 and 3, each written only when non-null.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.CharactersAssetsMsg instance_to_write, ProtoBuf.ProtoWriter source_writer)
	{
		if (instance_to_write.GetType() != typeof (Assets.Code.Model.Proto.Content.CharactersAssetsMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.CharactersAssetsMsg), instance_to_write.GetType());
		}
		if (instance_to_write.idSpecified && instance_to_write.id!=null)
		{
			string text = instance_to_write.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.ProtoWriter.WriteString(text, source_writer);
		}
		// Both entries share the AssetBundleEntryMsg type and overload, so only the field number
		// tells them apart on the wire. Swapping 2 and 3 here without doing the same in Read would
		// swap large and small on a round trip.
		if (instance_to_write.largeVersionAssetBundleEntry!=null)
		{
			Assets.Code.Model.Proto.Content.AssetBundleEntryMsg variable_largeVersionAssetBundleEntry = instance_to_write.largeVersionAssetBundleEntry;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(variable_largeVersionAssetBundleEntry, source_writer);
			Write(variable_largeVersionAssetBundleEntry, source_writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, source_writer);
		}
		if (instance_to_write.smallVersionAssetBundleEntry!=null)
		{
			Assets.Code.Model.Proto.Content.AssetBundleEntryMsg variable_smallVersionAssetBundleEntry = instance_to_write.smallVersionAssetBundleEntry;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(variable_smallVersionAssetBundleEntry, source_writer);
			Write(variable_smallVersionAssetBundleEntry, source_writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, source_writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance_to_write, source_writer);
	}
	
	/// <summary>
	/// Rebuilds character assets. Each bundle entry is read inside its own sub-item, starting from
	/// whatever entry the object already holds.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.CharactersAssetsMsg Read(Assets.Code.Model.Proto.Content.CharactersAssetsMsg result, ProtoBuf.ProtoReader source_reader)
	{
		int tag;
		while ((tag = source_reader.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (tag != 3)
					{
						if (result == null)
						{
							Assets.Code.Model.Proto.Content.CharactersAssetsMsg class_instance = new Assets.Code.Model.Proto.Content.CharactersAssetsMsg();
							ProtoBuf.ProtoReader.NoteObject(class_instance, source_reader);
							result = class_instance;
						}
						source_reader.AppendExtensionData(result);
					}
					else
					{
						if (result == null)
						{
							Assets.Code.Model.Proto.Content.CharactersAssetsMsg class_instance2 = new Assets.Code.Model.Proto.Content.CharactersAssetsMsg();
							ProtoBuf.ProtoReader.NoteObject(class_instance2, source_reader);
							result = class_instance2;
						}
						Assets.Code.Model.Proto.Content.AssetBundleEntryMsg local_smallVersionAssetBundleEntry = result.smallVersionAssetBundleEntry;
						ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source_reader);
						Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallVersionAssetBundleEntry_value = Read(local_smallVersionAssetBundleEntry, source_reader);
						ProtoBuf.ProtoReader.EndSubItem(token2, source_reader);
						// A null nested result keeps the previous smallVersionAssetBundleEntry
						// instead of clearing it.
						if (smallVersionAssetBundleEntry_value != null) {
							result.smallVersionAssetBundleEntry = smallVersionAssetBundleEntry_value;
						}
					}
				}
				else
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.CharactersAssetsMsg class_instance3 = new Assets.Code.Model.Proto.Content.CharactersAssetsMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance3, source_reader);
						result = class_instance3;
					}
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg local_largeVersionAssetBundleEntry = result.largeVersionAssetBundleEntry;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source_reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeVersionAssetBundleEntry_value = Read(local_largeVersionAssetBundleEntry, source_reader);
					ProtoBuf.ProtoReader.EndSubItem(token, source_reader);
					if (largeVersionAssetBundleEntry_value != null) {
						result.largeVersionAssetBundleEntry = largeVersionAssetBundleEntry_value;
					}
				}
			}
			else
			{
				if (result == null)
				{
					Assets.Code.Model.Proto.Content.CharactersAssetsMsg class_instance4 = new Assets.Code.Model.Proto.Content.CharactersAssetsMsg();
					ProtoBuf.ProtoReader.NoteObject(class_instance4, source_reader);
					result = class_instance4;
				}
				string id = source_reader.ReadString();
				if (id != null) {
					result.id = id;
				}
				result.idSpecified = true;
			}
		}
		if (result == null)
		{
			Assets.Code.Model.Proto.Content.CharactersAssetsMsg class_instance5 = new Assets.Code.Model.Proto.Content.CharactersAssetsMsg();
			ProtoBuf.ProtoReader.NoteObject(class_instance5, source_reader);
			result = class_instance5;
		}
		return result;
	}
	/// <summary>
	/// Serialises a clan avatar, with the icon bundle entry as field 1 and a numeric id as field 2.
	/// Here id is an Int32, so it is gated by its flag alone, with no null check.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ClanAvatarMsg instance_to_write, ProtoBuf.ProtoWriter source_writer)
	{
		if (instance_to_write.GetType() != typeof (Assets.Code.Model.Proto.Content.ClanAvatarMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.ClanAvatarMsg), instance_to_write.GetType());
		}
		if (instance_to_write.icon!=null)
		{
			Assets.Code.Model.Proto.Content.AssetBundleEntryMsg variable_icon = instance_to_write.icon;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(variable_icon, source_writer);
			Write(variable_icon, source_writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, source_writer);
		}
		// With idSpecified set and id = 300, the output is 0x10 followed by the two-byte varint
		// 0xAC 0x02.
		if (instance_to_write.idSpecified)
		{
			int num = instance_to_write.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, source_writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, source_writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance_to_write, source_writer);
	}
	
	/// <summary>
	/// Rebuilds a clan avatar. Field 1 is a nested icon, field 2 is a varint id, and other tags
	/// become extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ClanAvatarMsg Read(Assets.Code.Model.Proto.Content.ClanAvatarMsg result, ProtoBuf.ProtoReader source_reader)
	{
		int tag;
		while ((tag = source_reader.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.ClanAvatarMsg class_instance = new Assets.Code.Model.Proto.Content.ClanAvatarMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance, source_reader);
						result = class_instance;
					}
					source_reader.AppendExtensionData(result);
				}
				else
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.ClanAvatarMsg class_instance2 = new Assets.Code.Model.Proto.Content.ClanAvatarMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance2, source_reader);
						result = class_instance2;
					}
					// The flag is raised along with the value, so an id that was read, even 0, is
					// written back by the next Write.
					result.id = source_reader.ReadInt32();
					result.idSpecified = true;
				}
			}
			else
			{
				if (result == null)
				{
					Assets.Code.Model.Proto.Content.ClanAvatarMsg class_instance3 = new Assets.Code.Model.Proto.Content.ClanAvatarMsg();
					ProtoBuf.ProtoReader.NoteObject(class_instance3, source_reader);
					result = class_instance3;
				}
				// The existing icon is passed to the AssetBundleEntryMsg reader as its starting
				// point.
				Assets.Code.Model.Proto.Content.AssetBundleEntryMsg local_icon = result.icon;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source_reader);
				Assets.Code.Model.Proto.Content.AssetBundleEntryMsg icon_value = Read(local_icon, source_reader);
				ProtoBuf.ProtoReader.EndSubItem(token, source_reader);
				if (icon_value != null) {
					result.icon = icon_value;
				}
			}
		}
		if (result == null)
		{
			Assets.Code.Model.Proto.Content.ClanAvatarMsg class_instance4 = new Assets.Code.Model.Proto.Content.ClanAvatarMsg();
			ProtoBuf.ProtoReader.NoteObject(class_instance4, source_reader);
			result = class_instance4;
		}
		return result;
	}
	/// <summary>
	/// Serialises a clan chest: id (1), large icon entry (2, nested), requiredHooks (3) and reward
	/// (4), each with its own presence rule.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ClanChestMsg instance_to_write, ProtoBuf.ProtoWriter source_writer)
	{
		if (instance_to_write.GetType() != typeof (Assets.Code.Model.Proto.Content.ClanChestMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.ClanChestMsg), instance_to_write.GetType());
		}
		if (instance_to_write.idSpecified && instance_to_write.id!=null)
		{
			string text = instance_to_write.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.ProtoWriter.WriteString(text, source_writer);
		}
		if (instance_to_write.largeIconAssetBundleEntry!=null)
		{
			Assets.Code.Model.Proto.Content.AssetBundleEntryMsg variable_largeIconAssetBundleEntry = instance_to_write.largeIconAssetBundleEntry;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(variable_largeIconAssetBundleEntry, source_writer);
			Write(variable_largeIconAssetBundleEntry, source_writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, source_writer);
		}
		// With the flag set, requiredHooks = 0 is still written. This keeps an explicit zero
		// distinct from an absent field after a round trip.
		if (instance_to_write.requiredHooksSpecified)
		{
			int num = instance_to_write.requiredHooks;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, source_writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, source_writer);
		}
		// reward follows the same rule as id: the flag must be set and the value must be non-null.
		if (instance_to_write.rewardSpecified && instance_to_write.reward!=null)
		{
			string text2 = instance_to_write.reward;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.ProtoWriter.WriteString(text2, source_writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance_to_write, source_writer);
	}
	
	/// <summary>
	/// Rebuilds a clan chest. The four known tags are matched by the nested ifs, and all others are
	/// kept as extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ClanChestMsg Read(Assets.Code.Model.Proto.Content.ClanChestMsg result, ProtoBuf.ProtoReader source_reader)
	{
		int tag;
		while ((tag = source_reader.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (tag != 3)
					{
						if (tag != 4)
						{
							if (result == null)
							{
								Assets.Code.Model.Proto.Content.ClanChestMsg class_instance = new Assets.Code.Model.Proto.Content.ClanChestMsg();
								ProtoBuf.ProtoReader.NoteObject(class_instance, source_reader);
								result = class_instance;
							}
							source_reader.AppendExtensionData(result);
						}
						else
						{
							if (result == null)
							{
								Assets.Code.Model.Proto.Content.ClanChestMsg class_instance2 = new Assets.Code.Model.Proto.Content.ClanChestMsg();
								ProtoBuf.ProtoReader.NoteObject(class_instance2, source_reader);
								result = class_instance2;
							}
							// A null string leaves any previous reward in place while still
							// marking it as specified.
							string reward = source_reader.ReadString();
							if (reward != null) {
								result.reward = reward;
							}
							result.rewardSpecified = true;
						}
					}
					else
					{
						if (result == null)
						{
							Assets.Code.Model.Proto.Content.ClanChestMsg class_instance3 = new Assets.Code.Model.Proto.Content.ClanChestMsg();
							ProtoBuf.ProtoReader.NoteObject(class_instance3, source_reader);
							result = class_instance3;
						}
						result.requiredHooks = source_reader.ReadInt32();
						result.requiredHooksSpecified = true;
					}
				}
				else
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.ClanChestMsg class_instance4 = new Assets.Code.Model.Proto.Content.ClanChestMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance4, source_reader);
						result = class_instance4;
					}
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg local_largeIconAssetBundleEntry = result.largeIconAssetBundleEntry;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source_reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry_value = Read(local_largeIconAssetBundleEntry, source_reader);
					ProtoBuf.ProtoReader.EndSubItem(token, source_reader);
					if (largeIconAssetBundleEntry_value != null) {
						result.largeIconAssetBundleEntry = largeIconAssetBundleEntry_value;
					}
				}
			}
			else
			{
				if (result == null)
				{
					Assets.Code.Model.Proto.Content.ClanChestMsg class_instance5 = new Assets.Code.Model.Proto.Content.ClanChestMsg();
					ProtoBuf.ProtoReader.NoteObject(class_instance5, source_reader);
					result = class_instance5;
				}
				string id = source_reader.ReadString();
				if (id != null) {
					result.id = id;
				}
				result.idSpecified = true;
			}
		}
		if (result == null)
		{
			Assets.Code.Model.Proto.Content.ClanChestMsg class_instance6 = new Assets.Code.Model.Proto.Content.ClanChestMsg();
			ProtoBuf.ProtoReader.NoteObject(class_instance6, source_reader);
			result = class_instance6;
		}
		return result;
	}
	/// <summary>
	/// Serialises a kick cooldown: cooldown as varint field 1, then id as string field 2.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ClanKickCooldownMsg instance_to_write, ProtoBuf.ProtoWriter source_writer)
	{
		if (instance_to_write.GetType() != typeof (Assets.Code.Model.Proto.Content.ClanKickCooldownMsg))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.ClanKickCooldownMsg), instance_to_write.GetType());
		}
		// cooldown = 60 with its flag set becomes 0x08 0x3C. With the flag clear, nothing is
		// written even if cooldown is non-zero.
		if (instance_to_write.cooldownSpecified)
		{
			int num = instance_to_write.cooldown;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source_writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, source_writer);
		}
		if (instance_to_write.idSpecified && instance_to_write.id!=null)
		{
			string text = instance_to_write.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, source_writer);
			ProtoBuf.ProtoWriter.WriteString(text, source_writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance_to_write, source_writer);
	}
	
	/// <summary>
	/// Rebuilds a kick cooldown from fields 1 and 2. Because it returns the instance it filled, a
	/// caller can pass an existing object to overlay new values on it.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ClanKickCooldownMsg Read(Assets.Code.Model.Proto.Content.ClanKickCooldownMsg result, ProtoBuf.ProtoReader source_reader)
	{
		int tag;
		while ((tag = source_reader.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.ClanKickCooldownMsg class_instance = new Assets.Code.Model.Proto.Content.ClanKickCooldownMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance, source_reader);
						result = class_instance;
					}
					source_reader.AppendExtensionData(result);
				}
				else
				{
					if (result == null)
					{
						Assets.Code.Model.Proto.Content.ClanKickCooldownMsg class_instance2 = new Assets.Code.Model.Proto.Content.ClanKickCooldownMsg();
						ProtoBuf.ProtoReader.NoteObject(class_instance2, source_reader);
						result = class_instance2;
					}
					string id = source_reader.ReadString();
					if (id != null) {
						result.id = id;
					}
					result.idSpecified = true;
				}
			}
			else
			{
				if (result == null)
				{
					Assets.Code.Model.Proto.Content.ClanKickCooldownMsg class_instance3 = new Assets.Code.Model.Proto.Content.ClanKickCooldownMsg();
					ProtoBuf.ProtoReader.NoteObject(class_instance3, source_reader);
					result = class_instance3;
				}
				// Each field-1 occurrence replaces cooldown and marks it as specified.
				result.cooldown = source_reader.ReadInt32();
				result.cooldownSpecified = true;
			}
		}
		// Result is still null here only when no existing object was passed in and the input held
		// no fields at all. A new instance is then returned.
		if (result == null)
		{
			Assets.Code.Model.Proto.Content.ClanKickCooldownMsg class_instance4 = new Assets.Code.Model.Proto.Content.ClanKickCooldownMsg();
			ProtoBuf.ProtoReader.NoteObject(class_instance4, source_reader);
			result = class_instance4;
		}
		return result;
	}
}
