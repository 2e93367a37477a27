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
	private static void Write(Assets.Code.Model.Proto.AssetBundle a, ProtoWriter b)
	{
		object obj = a;
		// Only the exact type is accepted, so a derived instance throws instead of being written
		// without its extra members. The argument must be non-null, because GetType on null throws
		// before the check runs.
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.AssetBundle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.AssetBundle), ((object)a).GetType());
		}
		string text = a.bundleName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		text = a.assetName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		// Extension data always goes after the known fields, so unknown fields captured by Read
		// come back at the end of the message whatever their original position.
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	/// <summary>
	/// Merges into a when a caller passes an existing instance; otherwise the object is created on
	/// the first field seen. ReadFieldHeader returns zero at the end of the stream or the enclosing
	/// sub-item, which ends the loop.
	/// </summary>
	private static global::Assets.Code.Model.Proto.AssetBundle Read(global::Assets.Code.Model.Proto.AssetBundle a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.AssetBundle val = new global::Assets.Code.Model.Proto.AssetBundle();
					// Registers the new instance with the reader as soon as it exists, before any
					// of its fields are filled, as every lazy-creation branch below does.
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				string text = b.ReadString();
				// A null result leaves any existing bundleName unchanged rather than clearing it.
				if (text != null)
				{
					a.bundleName = text;
				}
				continue;
			}
			if (num != 2)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.AssetBundle val = new global::Assets.Code.Model.Proto.AssetBundle();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				// Any other field number, such as 3, is copied as raw data into the extension
				// store instead of being skipped. This is what lets newer fields survive a round
				// trip through Write.
				b.AppendExtensionData((IExtensible)(object)a);
				continue;
			}
			if (a == null)
			{
				global::Assets.Code.Model.Proto.AssetBundle val = new global::Assets.Code.Model.Proto.AssetBundle();
				ProtoReader.NoteObject(val, b);
				a = val;
			}
			string text2 = b.ReadString();
			if (text2 != null)
			{
				a.assetName = text2;
			}
		}
		// Empty input, where the first header read is zero, still yields a fresh object, so this
		// method never returns null.
		if (a == null)
		{
			global::Assets.Code.Model.Proto.AssetBundle val = new global::Assets.Code.Model.Proto.AssetBundle();
			ProtoReader.NoteObject(val, b);
			a = val;
		}
		return a;
	}

	/// <summary>
	/// Backpack uses field numbers 3, 5 and 6 for lures, buffs and boosters. Incoming fields
	/// numbered 1, 2 or 4 therefore fall through to extension data when read.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Backpack a, ProtoWriter b)
	{
		object obj = a;
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.Backpack))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Backpack), ((object)a).GetType());
		}
		global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lure> list = a.lures;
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
					ProtoWriter.WriteFieldHeader(3, WireType.String, b);
					// The token from StartSubItem must be handed back to EndSubItem after the
					// nested Write, because together they frame the nested message with its length
					// prefix.
					SubItemToken val = ProtoWriter.StartSubItem((object)current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(val, b);
				}
			}
		}
		global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff> list2 = a.buffs;
		if (list2 != null)
		{
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff>.Enumerator enumerator2 = list2.GetEnumerator();
			{
				while (enumerator2.MoveNext())
				{
					global::Assets.Code.Model.Proto.Buff current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.String, b);
					SubItemToken val2 = ProtoWriter.StartSubItem((object)current2, b);
					Write(current2, b);
					ProtoWriter.EndSubItem(val2, b);
				}
			}
		}
		global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster> list3 = a.boosters;
		if (list3 != null)
		{
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster>.Enumerator enumerator3 = list3.GetEnumerator();
			{
				while (enumerator3.MoveNext())
				{
					global::Assets.Code.Model.Proto.Booster current3 = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.String, b);
					SubItemToken val3 = ProtoWriter.StartSubItem((object)current3, b);
					Write(current3, b);
					ProtoWriter.EndSubItem(val3, b);
				}
			}
		}
		// Extension data is appended after all three lists, mirroring the order used by every
		// other Write.
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	/// <summary>
	/// Each repeated field is read in its own branch. Unrecognised fields, including 1, 2 and 4, go
	/// to extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Backpack Read(global::Assets.Code.Model.Proto.Backpack a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 3)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lure> list = a.lures;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lure>();
					a.lures = list;
				}
				// The do-while loop reads a run of consecutive field-3 records. TryReadFieldHeader
				// advances only when the next header has the same number, so a field-3 record that
				// comes after some other field re-enters this branch as a new run.
				int fieldNumber = b.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lure> obj = list;
					SubItemToken val2 = ProtoReader.StartSubItem(b);
					// Passing null makes every element a fresh object, so elements never merge
					// into one another.
					global::Assets.Code.Model.Proto.Lure lure = Read((global::Assets.Code.Model.Proto.Lure)null, b);
					ProtoReader.EndSubItem(val2, b);
					obj.Add(lure);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 5)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff> list2 = a.buffs;
				if (list2 == null)
				{
					list2 = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff>();
					a.buffs = list2;
				}
				int fieldNumber = b.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Buff> obj2 = list2;
					SubItemToken val3 = ProtoReader.StartSubItem(b);
					global::Assets.Code.Model.Proto.Buff buff = Read((global::Assets.Code.Model.Proto.Buff)null, b);
					ProtoReader.EndSubItem(val3, b);
					obj2.Add(buff);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 6)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster> list3 = a.boosters;
				if (list3 == null)
				{
					list3 = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster>();
					a.boosters = list3;
				}
				// The same run-reading pattern is used for the booster list under field 6.
				int fieldNumber = b.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Booster> obj3 = list3;
					SubItemToken val4 = ProtoReader.StartSubItem(b);
					global::Assets.Code.Model.Proto.Booster booster = Read((global::Assets.Code.Model.Proto.Booster)null, b);
					ProtoReader.EndSubItem(val4, b);
					obj3.Add(booster);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (a == null)
			{
				global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
				ProtoReader.NoteObject(val, b);
				a = val;
			}
			b.AppendExtensionData((IExtensible)(object)a);
		}
		if (a == null)
		{
			global::Assets.Code.Model.Proto.Backpack val = new global::Assets.Code.Model.Proto.Backpack();
			ProtoReader.NoteObject(val, b);
			a = val;
		}
		return a;
	}

	/// <summary>
	/// Writes id as field 1 when it is non-null, then one length-delimited field-2 record for each
	/// entry in boostersForFisheries.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Booster a, ProtoWriter b)
	{
		object obj = a;
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.Booster))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Booster), ((object)a).GetType());
		}
		string text = a.id;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery> list = a.boostersForFisheries;
		if (list != null)
		{
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery>.Enumerator enumerator = list.GetEnumerator();
			{
				while (enumerator.MoveNext())
				{
					global::Assets.Code.Model.Proto.BoostersForFishery current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					SubItemToken val = ProtoWriter.StartSubItem((object)current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(val, b);
				}
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	private static global::Assets.Code.Model.Proto.Booster Read(global::Assets.Code.Model.Proto.Booster a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.Booster val = new global::Assets.Code.Model.Proto.Booster();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.id = text;
				}
				continue;
			}
			// Field 1 is handled above and field 2 is handled below the branch, so this branch
			// catches every other number and stores it as extension data.
			if (num != 2)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.Booster val = new global::Assets.Code.Model.Proto.Booster();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				b.AppendExtensionData((IExtensible)(object)a);
				continue;
			}
			if (a == null)
			{
				global::Assets.Code.Model.Proto.Booster val = new global::Assets.Code.Model.Proto.Booster();
				ProtoReader.NoteObject(val, b);
				a = val;
			}
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery> list = a.boostersForFisheries;
			if (list == null)
			{
				list = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery>();
				a.boostersForFisheries = list;
			}
			// Reads consecutive field-2 records in one pass, each framed by its own sub-item
			// token.
			int fieldNumber = b.FieldNumber;
			do
			{
				global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery> obj = list;
				SubItemToken val2 = ProtoReader.StartSubItem(b);
				global::Assets.Code.Model.Proto.BoostersForFishery boostersForFishery = Read((global::Assets.Code.Model.Proto.BoostersForFishery)null, b);
				ProtoReader.EndSubItem(val2, b);
				obj.Add(boostersForFishery);
			}
			while (b.TryReadFieldHeader(fieldNumber));
		}
		if (a == null)
		{
			global::Assets.Code.Model.Proto.Booster val = new global::Assets.Code.Model.Proto.Booster();
			ProtoReader.NoteObject(val, b);
			a = val;
		}
		return a;
	}

	/// <summary>
	/// Writes fisheryId as field 1 only when it is non-null, while amount is always written as
	/// field 2, even when it is zero. For example, an amount of 0 produces the bytes 0x10 0x00,
	/// because the tag is 2 &lt;&lt; 3 | 0 = 16. A negative amount takes the ten-byte sign-extended
	/// varint form used for protobuf int32.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.BoostersForFishery a, ProtoWriter b)
	{
		object obj = a;
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.BoostersForFishery))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.BoostersForFishery), ((object)a).GetType());
		}
		string text = a.fisheryId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		int num = a.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	private static global::Assets.Code.Model.Proto.BoostersForFishery Read(global::Assets.Code.Model.Proto.BoostersForFishery a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.BoostersForFishery val = new global::Assets.Code.Model.Proto.BoostersForFishery();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.fisheryId = text;
				}
				continue;
			}
			if (num != 2)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.BoostersForFishery val = new global::Assets.Code.Model.Proto.BoostersForFishery();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				b.AppendExtensionData((IExtensible)(object)a);
				continue;
			}
			if (a == null)
			{
				global::Assets.Code.Model.Proto.BoostersForFishery val = new global::Assets.Code.Model.Proto.BoostersForFishery();
				ProtoReader.NoteObject(val, b);
				a = val;
			}
			// If field 2 appears more than once, each read overwrites the previous one, so the
			// last value wins.
			int num2 = b.ReadInt32();
			a.amount = num2;
		}
		if (a == null)
		{
			global::Assets.Code.Model.Proto.BoostersForFishery val = new global::Assets.Code.Model.Proto.BoostersForFishery();
			ProtoReader.NoteObject(val, b);
			a = val;
		}
		return a;
	}

	/// <summary>
	/// Writes id as field 1 when it is non-null. The amount (unsigned varint, field 2) and
	/// equippable (varint, field 3) are always written. For example, equippable false becomes 0x18
	/// 0x00, and an amount of 300 becomes 0x10 0xAC 0x02.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Buff a, ProtoWriter b)
	{
		object obj = a;
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.Buff))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Buff), ((object)a).GetType());
		}
		string text = a.id;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		uint num = a.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num, b);
		bool num2 = a.equippable;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteBoolean(num2, b);
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	private static global::Assets.Code.Model.Proto.Buff Read(global::Assets.Code.Model.Proto.Buff a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.id = text;
				}
				continue;
			}
			// The nested checks route field 2 to amount, field 3 to equippable, and every other
			// number except 1 to extension data.
			if (num != 2)
			{
				if (num != 3)
				{
					if (a == null)
					{
						global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
						ProtoReader.NoteObject(val, b);
						a = val;
					}
					b.AppendExtensionData((IExtensible)(object)a);
					continue;
				}
				if (a == null)
				{
					global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				// ReadBoolean treats any nonzero varint as true.
				bool flag = b.ReadBoolean();
				a.equippable = flag;
			}
			else
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				uint num2 = b.ReadUInt32();
				a.amount = num2;
			}
		}
		if (a == null)
		{
			global::Assets.Code.Model.Proto.Buff val = new global::Assets.Code.Model.Proto.Buff();
			ProtoReader.NoteObject(val, b);
			a = val;
		}
		return a;
	}

	/// <summary>
	/// The result flag is always written as field 1, so false still costs two bytes. The reward is
	/// written as a nested field-2 message only when it is non-null.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.BuyReply a, ProtoWriter b)
	{
		object obj = a;
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.BuyReply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.BuyReply), ((object)a).GetType());
		}
		bool num = a.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteBoolean(num, b);
		global::Assets.Code.Model.Proto.ClaimableReward reward = a.reward;
		if (reward != null)
		{
			global::Assets.Code.Model.Proto.ClaimableReward obj2 = reward;
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken val = ProtoWriter.StartSubItem((object)obj2, b);
			Write(obj2, b);
			ProtoWriter.EndSubItem(val, b);
		}
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	/// <summary>
	/// Uses a switch where the other Read methods use chained ifs; the dispatch on field number is
	/// the same.
	/// </summary>
	private static global::Assets.Code.Model.Proto.BuyReply Read(global::Assets.Code.Model.Proto.BuyReply a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.BuyReply val3 = new global::Assets.Code.Model.Proto.BuyReply();
					ProtoReader.NoteObject(val3, b);
					a = val3;
				}
				bool flag = b.ReadBoolean();
				a.result = flag;
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.BuyReply val = new global::Assets.Code.Model.Proto.BuyReply();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				// The current reward is handed to the nested Read, so a second field-2 record
				// merges its fields into the object already read instead of replacing it.
				global::Assets.Code.Model.Proto.ClaimableReward reward = a.reward;
				SubItemToken val2 = ProtoReader.StartSubItem(b);
				global::Assets.Code.Model.Proto.ClaimableReward claimableReward = Read(reward, b);
				ProtoReader.EndSubItem(val2, b);
				global::Assets.Code.Model.Proto.ClaimableReward claimableReward2 = claimableReward;
				if (claimableReward2 != null)
				{
					a.reward = claimableReward2;
				}
				break;
			}
			default:
				if (a == null)
				{
					global::Assets.Code.Model.Proto.BuyReply val2 = new global::Assets.Code.Model.Proto.BuyReply();
					ProtoReader.NoteObject(val2, b);
					a = val2;
				}
				b.AppendExtensionData((IExtensible)(object)a);
				break;
			}
		}
		if (a == null)
		{
			global::Assets.Code.Model.Proto.BuyReply val2 = new global::Assets.Code.Model.Proto.BuyReply();
			ProtoReader.NoteObject(val2, b);
			a = val2;
		}
		return a;
	}

	/// <summary>
	/// Writes packId as field 1 and priceId as field 2, each only when non-null. A request with
	/// both values null is written as extension data alone.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.BuyRequest a, ProtoWriter b)
	{
		object obj = a;
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.BuyRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.BuyRequest), ((object)a).GetType());
		}
		string text = a.packId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		text = a.priceId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	private static global::Assets.Code.Model.Proto.BuyRequest Read(global::Assets.Code.Model.Proto.BuyRequest a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.BuyRequest val = new global::Assets.Code.Model.Proto.BuyRequest();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.packId = text;
				}
				continue;
			}
			if (num != 2)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.BuyRequest val = new global::Assets.Code.Model.Proto.BuyRequest();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				b.AppendExtensionData((IExtensible)(object)a);
				continue;
			}
			if (a == null)
			{
				global::Assets.Code.Model.Proto.BuyRequest val = new global::Assets.Code.Model.Proto.BuyRequest();
				ProtoReader.NoteObject(val, b);
				a = val;
			}
			string text2 = b.ReadString();
			if (text2 != null)
			{
				a.priceId = text2;
			}
		}
		if (a == null)
		{
			global::Assets.Code.Model.Proto.BuyRequest val = new global::Assets.Code.Model.Proto.BuyRequest();
			ProtoReader.NoteObject(val, b);
			a = val;
		}
		return a;
	}

	/// <summary>
	/// Points are always written as a varint in field 1, and the weight is always written as a
	/// four-byte little-endian float in field 2. The weight's tag is 2 &lt;&lt; 3 | 5 = 21 (0x15),
	/// followed by its four bytes. The fishSizeId is written as field 3 only when it is non-null.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.CaughtFishStats a, ProtoWriter b)
	{
		object obj = a;
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.CaughtFishStats))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.CaughtFishStats), ((object)a).GetType());
		}
		int num = a.points;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);
		float num2 = a.weight;
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(num2, b);
		string text = a.fishSizeId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	private static global::Assets.Code.Model.Proto.CaughtFishStats Read(global::Assets.Code.Model.Proto.CaughtFishStats a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				int num2 = b.ReadInt32();
				a.points = num2;
				continue;
			}
			if (num == 2)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				// The weight field is read as a 32-bit float, matching the Fixed32 wire type used
				// by Write.
				float num3 = b.ReadSingle();
				a.weight = num3;
				continue;
			}
			if (num == 3)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.fishSizeId = text;
				}
				continue;
			}
			// Field numbers 1 to 3 have already continued the loop above, so only unrecognised
			// numbers reach this point and go to extension data.
			if (a == null)
			{
				global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
				ProtoReader.NoteObject(val, b);
				a = val;
			}
			b.AppendExtensionData((IExtensible)(object)a);
		}
		if (a == null)
		{
			global::Assets.Code.Model.Proto.CaughtFishStats val = new global::Assets.Code.Model.Proto.CaughtFishStats();
			ProtoReader.NoteObject(val, b);
			a = val;
		}
		return a;
	}

	/// <summary>
	/// Writes a single field: currentPlace as a varint in field 1, always present. A place of 0
	/// still produces 0x08 0x00, so a reader cannot distinguish an explicit zero from the default.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.ChallengeDemotionMessage a, ProtoWriter b)
	{
		object obj = a;
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeDemotionMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ChallengeDemotionMessage), ((object)a).GetType());
		}
		int num = a.currentPlace;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	/// <summary>
	/// Field 1 sets currentPlace and every other number is kept as extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.ChallengeDemotionMessage Read(global::Assets.Code.Model.Proto.ChallengeDemotionMessage a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.ChallengeDemotionMessage val = new global::Assets.Code.Model.Proto.ChallengeDemotionMessage();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				int num2 = b.ReadInt32();
				a.currentPlace = num2;
				continue;
			}
			if (a == null)
			{
				global::Assets.Code.Model.Proto.ChallengeDemotionMessage val = new global::Assets.Code.Model.Proto.ChallengeDemotionMessage();
				ProtoReader.NoteObject(val, b);
				a = val;
			}
			b.AppendExtensionData((IExtensible)(object)a);
		}
		if (a == null)
		{
			global::Assets.Code.Model.Proto.ChallengeDemotionMessage val = new global::Assets.Code.Model.Proto.ChallengeDemotionMessage();
			ProtoReader.NoteObject(val, b);
			a = val;
		}
		return a;
	}

	/// <summary>
	/// Writes id as field 1 and fishSizeId as field 3, each only when non-null. The score is always
	/// written as a varint in field 2 between them, keeping the output in field-number order.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.ChallengeFish a, ProtoWriter b)
	{
		object obj = a;
		if (((object)obj).GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeFish))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ChallengeFish), ((object)a).GetType());
		}
		string text = a.id;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		int num = a.score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);
		text = a.fishSizeId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		ProtoWriter.AppendExtensionData((IExtensible)(object)a, b);
	}

	/// <summary>
	/// Follows the same lazy-creation and extension-data pattern, with one branch for each of
	/// fields 1 to 3.
	/// </summary>
	private static global::Assets.Code.Model.Proto.ChallengeFish Read(global::Assets.Code.Model.Proto.ChallengeFish a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.id = text;
				}
				continue;
			}
			if (num == 2)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				int num2 = b.ReadInt32();
				a.score = num2;
				continue;
			}
			if (num == 3)
			{
				if (a == null)
				{
					global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
					ProtoReader.NoteObject(val, b);
					a = val;
				}
				string text2 = b.ReadString();
				if (text2 != null)
				{
					a.fishSizeId = text2;
				}
				continue;
			}
			if (a == null)
			{
				global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
				ProtoReader.NoteObject(val, b);
				a = val;
			}
			b.AppendExtensionData((IExtensible)(object)a);
		}
		// An empty message yields a ChallengeFish that has only its default values and no
		// extension data.
		if (a == null)
		{
			global::Assets.Code.Model.Proto.ChallengeFish val = new global::Assets.Code.Model.Proto.ChallengeFish();
			ProtoReader.NoteObject(val, b);
			a = val;
		}
		return a;
	}
}
