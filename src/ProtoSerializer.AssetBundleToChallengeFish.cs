/*
 * Converts a set of message classes to and from protobuf binary using a hand-written Write and
 * Read pair for each type, all overloads of the same two names on one TypeModel subclass. Each
 * Write checks that the object is exactly the expected type. It then writes the known fields in
 * field-number order, recurses into nested messages through length-prefixed sub-items, and finally
 * appends any stored extension data. Each Read loops over field headers until the current message
 * or sub-item ends. It creates the target object lazily, registers it with the reader, and copies
 * unrecognised field numbers into the object's extension data so a later Write emits them again.
 * Nested calls rely on each Write being bracketed by StartSubItem and EndSubItem, and each Read by
 * the reader's StartSubItem and EndSubItem, so both sides always agree on message boundaries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Writes bundleName as field 1 and assetName as field 2, each only when non-null. A null
	/// string is simply absent from the output, while an empty string still produces a header
	/// followed by a zero-length body.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.AssetBundle value, ProtoWriter writer)
	{
		// Only the exact type is accepted, so a derived instance throws instead of being written
		// without its extra members. The argument must be non-null, because GetType on null throws
		// before the check runs.
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.AssetBundle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.AssetBundle), value.GetType());
		}
		string text = value.bundleName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = value.assetName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		// Extension data always goes after the known fields, so unknown fields captured by Read
		// come back at the end of the message whatever their original position.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Merges into obj when a caller passes an existing instance; otherwise the object is created on
	/// the first field seen. ReadFieldHeader returns zero at the end of the stream or the enclosing
	/// sub-item, which ends the loop.
	/// </summary>
	private static global::Assets.Code.Model.Proto.AssetBundle Read(global::Assets.Code.Model.Proto.AssetBundle obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.AssetBundle val = new global::Assets.Code.Model.Proto.AssetBundle();
					// Registers the new instance with the reader as soon as it exists, before any
					// of its fields are filled, as every lazy-creation branch below does.
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				string text = reader.ReadString();
				// A null result leaves any existing bundleName unchanged rather than clearing it.
				if (text != null)
				{
					obj.bundleName = text;
				}
				continue;
			}
			if (num != 2)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.AssetBundle val = new global::Assets.Code.Model.Proto.AssetBundle();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				// Any other field number, such as 3, is copied as raw data into the extension
				// store instead of being skipped. This is what lets newer fields survive a round
				// trip through Write.
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				global::Assets.Code.Model.Proto.AssetBundle val = new global::Assets.Code.Model.Proto.AssetBundle();
				ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			string text2 = reader.ReadString();
			if (text2 != null)
			{
				obj.assetName = text2;
			}
		}
		// Empty input, where the first header read is zero, still yields a fresh object, so this
		// method never returns null.
		if (obj == null)
		{
			global::Assets.Code.Model.Proto.AssetBundle val = new global::Assets.Code.Model.Proto.AssetBundle();
			ProtoReader.NoteObject(val, reader);
			obj = val;
		}
		return obj;
	}

	/// <summary>
	/// Backpack uses field numbers 3, 5 and 6 for lures, buffs and boosters. Incoming fields
	/// numbered 1, 2 or 4 therefore fall through to extension data when read.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Backpack value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.Backpack))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Backpack), value.GetType());
		}
		global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lure> list = value.lures;
		if (list != null)
		{
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lure>.Enumerator enumerator = list.GetEnumerator();
			{
				while (enumerator.MoveNext())
				{
					global::Assets.Code.Model.Proto.Lure current = enumerator.Current;
					// Repeated messages are written unpacked, with one header per element. For
					// example, three lures produce three separate field-3 records. WireType.String
					// marks each record as length-delimited.
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					// The token from StartSubItem must be handed back to EndSubItem after the
					// nested Write, because together they frame the nested message with its length
					// prefix.
					SubItemToken val = ProtoWriter.StartSubItem((object)current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(val, writer);
				}
			}
		}
		global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff> list2 = value.buffs;
		if (list2 != null)
		{
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff>.Enumerator enumerator2 = list2.GetEnumerator();
			{
				while (enumerator2.MoveNext())
				{
					global::Assets.Code.Model.Proto.Buff current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					SubItemToken val2 = ProtoWriter.StartSubItem((object)current2, writer);
					Write(current2, writer);
					ProtoWriter.EndSubItem(val2, writer);
				}
			}
		}
		global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster> list3 = value.boosters;
		if (list3 != null)
		{
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster>.Enumerator enumerator3 = list3.GetEnumerator();
			{
				while (enumerator3.MoveNext())
				{
					global::Assets.Code.Model.Proto.Booster current3 = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
					SubItemToken val3 = ProtoWriter.StartSubItem((object)current3, writer);
					Write(current3, writer);
					ProtoWriter.EndSubItem(val3, writer);
				}
			}
		}
		// Extension data is appended after all three lists, mirroring the order used by every
		// other Write.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Each repeated field is read in its own branch. Unrecognised fields, including 1, 2 and 4, go
	/// to extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Backpack Read(global::Assets.Code.Model.Proto.Backpack value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 3)
			{
				if (value == null)
				{
					global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
					ProtoReader.NoteObject(val, reader);
					value = val;
				}
				global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lure> list = value.lures;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lure>();
					value.lures = list;
				}
				// The do-while loop reads a run of consecutive field-3 records. TryReadFieldHeader
				// advances only when the next header has the same number, so a field-3 record that
				// comes after some other field re-enters this branch as a new run.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lure> obj = list;
					SubItemToken val2 = ProtoReader.StartSubItem(reader);
					// Passing null makes every element a fresh object, so elements never merge
					// into one another.
					global::Assets.Code.Model.Proto.Lure lure = Read((global::Assets.Code.Model.Proto.Lure)null, reader);
					ProtoReader.EndSubItem(val2, reader);
					obj.Add(lure);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 5)
			{
				if (value == null)
				{
					global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
					ProtoReader.NoteObject(val, reader);
					value = val;
				}
				global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff> list2 = value.buffs;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff>();
					value.buffs = list2;
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff> obj2 = list2;
					SubItemToken val3 = ProtoReader.StartSubItem(reader);
					global::Assets.Code.Model.Proto.Buff buff = Read((global::Assets.Code.Model.Proto.Buff)null, reader);
					ProtoReader.EndSubItem(val3, reader);
					obj2.Add(buff);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 6)
			{
				if (value == null)
				{
					global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
					ProtoReader.NoteObject(val, reader);
					value = val;
				}
				global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster> list3 = value.boosters;
				if (list3 == null)
				{
					list3 = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster>();
					value.boosters = list3;
				}
				// The same run-reading pattern is used for the booster list under field 6.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster> obj3 = list3;
					SubItemToken val4 = ProtoReader.StartSubItem(reader);
					global::Assets.Code.Model.Proto.Booster booster = Read((global::Assets.Code.Model.Proto.Booster)null, reader);
					ProtoReader.EndSubItem(val4, reader);
					obj3.Add(booster);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (value == null)
			{
				global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
				ProtoReader.NoteObject(val, reader);
				value = val;
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
			ProtoReader.NoteObject(val, reader);
			value = val;
		}
		return value;
	}

	/// <summary>
	/// Writes id as field 1 when it is non-null, then one length-delimited field-2 record for each
	/// entry in boostersForFisheries.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Booster value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.Booster))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Booster), value.GetType());
		}
		string text = value.id;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery> list = value.boostersForFisheries;
		if (list != null)
		{
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery>.Enumerator enumerator = list.GetEnumerator();
			{
				while (enumerator.MoveNext())
				{
					global::Assets.Code.Model.Proto.BoostersForFishery current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken val = ProtoWriter.StartSubItem((object)current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(val, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static global::Assets.Code.Model.Proto.Booster Read(global::Assets.Code.Model.Proto.Booster value, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (value == null)
				{
					global::Assets.Code.Model.Proto.Booster val = new global::Assets.Code.Model.Proto.Booster();
					ProtoReader.NoteObject(val, reader);
					value = val;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.id = text;
				}
				continue;
			}
			// Field 1 is handled above and field 2 is handled below the branch, so this branch
			// catches every other number and stores it as extension data.
			if (num != 2)
			{
				if (value == null)
				{
					global::Assets.Code.Model.Proto.Booster val = new global::Assets.Code.Model.Proto.Booster();
					ProtoReader.NoteObject(val, reader);
					value = val;
				}
				reader.AppendExtensionData(value);
				continue;
			}
			if (value == null)
			{
				global::Assets.Code.Model.Proto.Booster val = new global::Assets.Code.Model.Proto.Booster();
				ProtoReader.NoteObject(val, reader);
				value = val;
			}
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery> list = value.boostersForFisheries;
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery>();
				value.boostersForFisheries = list;
			}
			// Reads consecutive field-2 records in one pass, each framed by its own sub-item
			// token.
			int fieldNumber = reader.FieldNumber;
			do
			{
				global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery> obj = list;
				SubItemToken val2 = ProtoReader.StartSubItem(reader);
				global::Assets.Code.Model.Proto.BoostersForFishery boostersForFishery = Read((global::Assets.Code.Model.Proto.BoostersForFishery)null, reader);
				ProtoReader.EndSubItem(val2, reader);
				obj.Add(boostersForFishery);
			}
			while (reader.TryReadFieldHeader(fieldNumber));
		}
		if (value == null)
		{
			global::Assets.Code.Model.Proto.Booster val = new global::Assets.Code.Model.Proto.Booster();
			ProtoReader.NoteObject(val, reader);
			value = val;
		}
		return value;
	}

	/// <summary>
	/// Writes fisheryId as field 1 only when it is non-null, while amount is always written as
	/// field 2, even when it is zero. For example, an amount of 0 produces the bytes 0x10 0x00,
	/// because the tag is 2 &lt;&lt; 3 | 0 = 16. A negative amount takes the ten-byte sign-extended
	/// varint form used for protobuf int32.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.BoostersForFishery value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.BoostersForFishery))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.BoostersForFishery), value.GetType());
		}
		string text = value.fisheryId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int num = value.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static global::Assets.Code.Model.Proto.BoostersForFishery Read(global::Assets.Code.Model.Proto.BoostersForFishery obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.BoostersForFishery val = new global::Assets.Code.Model.Proto.BoostersForFishery();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.fisheryId = text;
				}
				continue;
			}
			if (num != 2)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.BoostersForFishery val = new global::Assets.Code.Model.Proto.BoostersForFishery();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				global::Assets.Code.Model.Proto.BoostersForFishery val = new global::Assets.Code.Model.Proto.BoostersForFishery();
				ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			// If field 2 appears more than once, each read overwrites the previous one, so the
			// last value wins.
			int num2 = reader.ReadInt32();
			obj.amount = num2;
		}
		if (obj == null)
		{
			global::Assets.Code.Model.Proto.BoostersForFishery val = new global::Assets.Code.Model.Proto.BoostersForFishery();
			ProtoReader.NoteObject(val, reader);
			obj = val;
		}
		return obj;
	}

	/// <summary>
	/// Writes id as field 1 when it is non-null. The amount (unsigned varint, field 2) and
	/// equippable (varint, field 3) are always written. For example, equippable false becomes 0x18
	/// 0x00, and an amount of 300 becomes 0x10 0xAC 0x02.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Buff value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.Buff))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Buff), value.GetType());
		}
		string text = value.id;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		uint num = value.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		bool num2 = value.equippable;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(num2, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static global::Assets.Code.Model.Proto.Buff Read(global::Assets.Code.Model.Proto.Buff obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.id = text;
				}
				continue;
			}
			// The nested checks route field 2 to amount, field 3 to equippable, and every other
			// number except 1 to extension data.
			if (num != 2)
			{
				if (num != 3)
				{
					if (obj == null)
					{
						global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
						ProtoReader.NoteObject(val, reader);
						obj = val;
					}
					reader.AppendExtensionData(obj);
					continue;
				}
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				// ReadBoolean treats any nonzero varint as true.
				bool flag = reader.ReadBoolean();
				obj.equippable = flag;
			}
			else
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				uint num2 = reader.ReadUInt32();
				obj.amount = num2;
			}
		}
		if (obj == null)
		{
			global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
			ProtoReader.NoteObject(val, reader);
			obj = val;
		}
		return obj;
	}

	/// <summary>
	/// The result flag is always written as field 1, so false still costs two bytes. The reward is
	/// written as a nested field-2 message only when it is non-null.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.BuyReply value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.BuyReply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.BuyReply), value.GetType());
		}
		bool num = value.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(num, writer);
		global::Assets.Code.Model.Proto.ClaimableReward reward = value.reward;
		if (reward != null)
		{
			global::Assets.Code.Model.Proto.ClaimableReward obj2 = reward;
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken val = ProtoWriter.StartSubItem((object)obj2, writer);
			Write(obj2, writer);
			ProtoWriter.EndSubItem(val, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Uses a switch where the other Read methods use chained ifs; the dispatch on field number is
	/// the same.
	/// </summary>
	private static global::Assets.Code.Model.Proto.BuyReply Read(global::Assets.Code.Model.Proto.BuyReply obj, ProtoReader reader)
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
					global::Assets.Code.Model.Proto.BuyReply val3 = new global::Assets.Code.Model.Proto.BuyReply();
					ProtoReader.NoteObject(val3, reader);
					obj = val3;
				}
				bool flag = reader.ReadBoolean();
				obj.result = flag;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.BuyReply val = new global::Assets.Code.Model.Proto.BuyReply();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				// The current reward is handed to the nested Read, so a second field-2 record
				// merges its fields into the object already read instead of replacing it.
				global::Assets.Code.Model.Proto.ClaimableReward reward = obj.reward;
				SubItemToken val2 = ProtoReader.StartSubItem(reader);
				global::Assets.Code.Model.Proto.ClaimableReward claimableReward = Read(reward, reader);
				ProtoReader.EndSubItem(val2, reader);
				global::Assets.Code.Model.Proto.ClaimableReward claimableReward2 = claimableReward;
				if (claimableReward2 != null)
				{
					obj.reward = claimableReward2;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.BuyReply val2 = new global::Assets.Code.Model.Proto.BuyReply();
					ProtoReader.NoteObject(val2, reader);
					obj = val2;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::Assets.Code.Model.Proto.BuyReply val2 = new global::Assets.Code.Model.Proto.BuyReply();
			ProtoReader.NoteObject(val2, reader);
			obj = val2;
		}
		return obj;
	}

	/// <summary>
	/// Writes packId as field 1 and priceId as field 2, each only when non-null. A request with
	/// both values null is written as extension data alone.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.BuyRequest value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.BuyRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.BuyRequest), value.GetType());
		}
		string text = value.packId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		text = value.priceId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static global::Assets.Code.Model.Proto.BuyRequest Read(global::Assets.Code.Model.Proto.BuyRequest obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.BuyRequest val = new global::Assets.Code.Model.Proto.BuyRequest();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.packId = text;
				}
				continue;
			}
			if (num != 2)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.BuyRequest val = new global::Assets.Code.Model.Proto.BuyRequest();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				global::Assets.Code.Model.Proto.BuyRequest val = new global::Assets.Code.Model.Proto.BuyRequest();
				ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			string text2 = reader.ReadString();
			if (text2 != null)
			{
				obj.priceId = text2;
			}
		}
		if (obj == null)
		{
			global::Assets.Code.Model.Proto.BuyRequest val = new global::Assets.Code.Model.Proto.BuyRequest();
			ProtoReader.NoteObject(val, reader);
			obj = val;
		}
		return obj;
	}

	/// <summary>
	/// Points are always written as a varint in field 1, and the weight is always written as a
	/// four-byte little-endian float in field 2. The weight's tag is 2 &lt;&lt; 3 | 5 = 21 (0x15),
	/// followed by its four bytes. The fishSizeId is written as field 3 only when it is non-null.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.CaughtFishStats value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.CaughtFishStats))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.CaughtFishStats), value.GetType());
		}
		int num = value.points;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		float num2 = value.weight;
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
		ProtoWriter.WriteSingle(num2, writer);
		string text = value.fishSizeId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static global::Assets.Code.Model.Proto.CaughtFishStats Read(global::Assets.Code.Model.Proto.CaughtFishStats obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				int num2 = reader.ReadInt32();
				obj.points = num2;
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				// The weight field is read as a 32-bit float, matching the Fixed32 wire type used
				// by Write.
				float num3 = reader.ReadSingle();
				obj.weight = num3;
				continue;
			}
			if (num == 3)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.fishSizeId = text;
				}
				continue;
			}
			// Field numbers 1 to 3 have already continued the loop above, so only unrecognised
			// numbers reach this point and go to extension data.
			if (obj == null)
			{
				global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
				ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
			ProtoReader.NoteObject(val, reader);
			obj = val;
		}
		return obj;
	}

	/// <summary>
	/// Writes a single field: currentPlace as a varint in field 1, always present. A place of 0
	/// still produces 0x08 0x00, so a reader cannot distinguish an explicit zero from the default.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.ChallengeDemotionMessage value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeDemotionMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ChallengeDemotionMessage), value.GetType());
		}
		int num = value.currentPlace;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 1 sets currentPlace and every other number is kept as extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.ChallengeDemotionMessage Read(global::Assets.Code.Model.Proto.ChallengeDemotionMessage obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.ChallengeDemotionMessage val = new global::Assets.Code.Model.Proto.ChallengeDemotionMessage();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				int num2 = reader.ReadInt32();
				obj.currentPlace = num2;
				continue;
			}
			if (obj == null)
			{
				global::Assets.Code.Model.Proto.ChallengeDemotionMessage val = new global::Assets.Code.Model.Proto.ChallengeDemotionMessage();
				ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::Assets.Code.Model.Proto.ChallengeDemotionMessage val = new global::Assets.Code.Model.Proto.ChallengeDemotionMessage();
			ProtoReader.NoteObject(val, reader);
			obj = val;
		}
		return obj;
	}

	/// <summary>
	/// Writes id as field 1 and fishSizeId as field 3, each only when non-null. The score is always
	/// written as a varint in field 2 between them, keeping the output in field-number order.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.ChallengeFish value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeFish))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ChallengeFish), value.GetType());
		}
		string text = value.id;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int num = value.score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		text = value.fishSizeId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Follows the same lazy-creation and extension-data pattern, with one branch for each of
	/// fields 1 to 3.
	/// </summary>
	private static global::Assets.Code.Model.Proto.ChallengeFish Read(global::Assets.Code.Model.Proto.ChallengeFish obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.id = text;
				}
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				int num2 = reader.ReadInt32();
				obj.score = num2;
				continue;
			}
			if (num == 3)
			{
				if (obj == null)
				{
					global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
					ProtoReader.NoteObject(val, reader);
					obj = val;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.fishSizeId = text2;
				}
				continue;
			}
			if (obj == null)
			{
				global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
				ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			reader.AppendExtensionData(obj);
		}
		// An empty message yields a ChallengeFish that has only its default values and no
		// extension data.
		if (obj == null)
		{
			global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
			ProtoReader.NoteObject(val, reader);
			obj = val;
		}
		return obj;
	}
}
