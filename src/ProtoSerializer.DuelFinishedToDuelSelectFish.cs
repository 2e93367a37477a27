/*
 * Hand-written protobuf-net readers and writers for the duel messages, one Read and one Write
 * overload per type, with nested messages dispatched to the matching overload by their static
 * type. Each Read loops over field headers until ReadFieldHeader returns 0 at the end of the
 * current scope. It creates its instance lazily on the first field, or at the end if the scope is
 * empty, and registers it with ProtoReader.NoteObject. Each Write rejects subclasses, emits its
 * fields in ascending field-number order, then re-emits any unknown fields kept as extension data.
 * Nested messages are always bracketed by StartSubItem and EndSubItem tokens, on both the read and
 * the write side.
 */
using Assets.Code.Model.Proto;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoSerializer : TypeModel
{

	/// <summary>
	/// Fills a DuelFinishedMessage from the current scope, matching each field number to one
	/// member. A non-null instance is merged into. Scalars overwrite, strings and nested messages
	/// only replace the member when the read yields a value, and a repeated nested field merges
	/// into the existing object.
	/// </summary>
	private static DuelFinishedMessage Read(DuelFinishedMessage instance, ProtoReader source)
	{
		int fieldNumber;
		// A header of 0 marks the end of this message's bytes. The nested reads inside
		// StartSubItem and EndSubItem stop at their own end, so they never consume fields
		// belonging to this outer message.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The instance can be created under whichever field arrives first, so every case
				// repeats this check. NoteObject registers the new object with the reader as soon
				// as it exists, before any nested read runs.
				if (instance == null)
				{
					DuelFinishedMessage obj4 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj4, source);
				}
				// The wire value is mapped explicitly: 0, 1 and 2 become NONE, WIN and LOST. Any
				// other value, for example 3, goes to ThrowEnumException. fieldNumber is reused
				// only as scratch here, because the loop reassigns it from ReadFieldHeader before
				// the switch looks at it again.
				DuelResult duelResult = DuelResult.NONE;
				fieldNumber = source.ReadInt32();
				switch (fieldNumber)
				{
				case 0:
					duelResult = DuelResult.NONE;
					break;
				case 1:
					duelResult = DuelResult.WIN;
					break;
				case 2:
					duelResult = DuelResult.LOST;
					break;
				default:
					source.ThrowEnumException(typeof(DuelResult), fieldNumber);
					break;
				}
				instance.result = duelResult;
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj5 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj5, source);
				}
				bool opponentCanceled = source.ReadBoolean();
				instance.opponentCanceled = opponentCanceled;
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj3 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj3, source);
				}
				fieldNumber = source.ReadInt32();
				instance.gainTrophies = fieldNumber;
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj2 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj2, source);
				}
				// The current reward is handed to the nested Read, so a second field-4 occurrence
				// merges into the same object instead of replacing it. When it is null, the nested
				// Read is responsible for creating one.
				ClaimableReward claimableReward = instance.reward;
				SubItemToken val2 = ProtoReader.StartSubItem(source);
				ClaimableReward claimableReward2 = Read(claimableReward, source);
				ProtoReader.EndSubItem(val2, source);
				ClaimableReward val = claimableReward2;
				// The member is assigned only when the nested read returns an object, so an
				// existing reward is never cleared by this step.
				if (val != null)
				{
					instance.reward = val;
				}
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj, source);
				}
				// Same merge pattern as field 4, applied to the separate reward-by-order member.
				ClaimableReward duelRewardByOrder = instance.duelRewardByOrder;
				SubItemToken val2 = ProtoReader.StartSubItem(source);
				ClaimableReward claimableReward3 = Read(duelRewardByOrder, source);
				ProtoReader.EndSubItem(val2, source);
				ClaimableReward val = claimableReward3;
				if (val != null)
				{
					instance.duelRewardByOrder = val;
				}
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj9 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj9, source);
				}
				// The opponent profile reuses the PlayerGeneralInfo reader shared with ranking
				// entries, merging into any profile already present.
				PlayerGeneralInfo opponentProfile = instance.opponentProfile;
				SubItemToken val2 = ProtoReader.StartSubItem(source);
				PlayerGeneralInfo playerGeneralInfo = Read(opponentProfile, source);
				ProtoReader.EndSubItem(val2, source);
				PlayerGeneralInfo playerGeneralInfo2 = playerGeneralInfo;
				if (playerGeneralInfo2 != null)
				{
					instance.opponentProfile = playerGeneralInfo2;
				}
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj8 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj8, source);
				}
				// A null string result leaves the previous fisheryId in place, which matters when
				// merging into an existing instance.
				string text = source.ReadString();
				if (text != null)
				{
					instance.fisheryId = text;
				}
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj10 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj10, source);
				}
				// Each fish id arrives with its own field-8 header. fieldNumber is set to the
				// current field number, and TryReadFieldHeader consumes the next header only if it
				// repeats that number. Three consecutive field-8 entries are therefore read in one
				// pass, while a different number is left for the outer loop.
				List<string> list = instance.fishIds;
				if (list == null)
				{
					list = new List<string>();
					instance.fishIds = list;
				}
				fieldNumber = source.FieldNumber;
				do
				{
					list.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 9:
				{
					if (instance == null)
					{
						DuelFinishedMessage obj7 = (instance = new DuelFinishedMessage());
						ProtoReader.NoteObject(obj7, source);
					}
					List<DuelFishScore> list2 = instance.playerFishScores;
					if (list2 == null)
					{
						list2 = new List<DuelFishScore>();
						instance.playerFishScores = list2;
					}
					// Every score element is read into a fresh object, since
					// default(DuelFishScore) is passed, so list elements never merge with one
					// another. Each element is bracketed as its own sub-message.
					fieldNumber = source.FieldNumber;
					do
					{
						List<DuelFishScore> list3 = list2;
						SubItemToken val2 = ProtoReader.StartSubItem(source);
						DuelFishScore duelFishScore = Read(default(DuelFishScore), source);
						ProtoReader.EndSubItem(val2, source);
						list3.Add(duelFishScore);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			case 10:
				{
					if (instance == null)
					{
						DuelFinishedMessage obj6 = (instance = new DuelFinishedMessage());
						ProtoReader.NoteObject(obj6, source);
					}
					// Same repeated-element loop as field 9, filling the opponent's score list
					// instead of the player's.
					List<DuelFishScore> list4 = instance.opponentFishScores;
					if (list4 == null)
					{
						list4 = new List<DuelFishScore>();
						instance.opponentFishScores = list4;
					}
					fieldNumber = source.FieldNumber;
					do
					{
						List<DuelFishScore> list5 = list4;
						SubItemToken val2 = ProtoReader.StartSubItem(source);
						DuelFishScore duelFishScore2 = Read(default(DuelFishScore), source);
						ProtoReader.EndSubItem(val2, source);
						list5.Add(duelFishScore2);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			case 11:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj11 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj11, source);
				}
				// Booleans are read as varints, and whatever value ReadBoolean produces overwrites
				// the member unconditionally.
				bool timedBooster = source.ReadBoolean();
				instance.timedBooster = timedBooster;
				continue;
			}
			case 12:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj12 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj12, source);
				}
				fieldNumber = source.ReadInt32();
				// Fields 12 and 13 carry the trophy counts before and after the duel, and fields
				// 14 and 15 carry the matching league strings. Each one is read independently,
				// with no cross-check between them.
				instance.previousThropies = fieldNumber;
				continue;
			}
			case 13:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj13 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj13, source);
				}
				fieldNumber = source.ReadInt32();
				instance.finishThropies = fieldNumber;
				continue;
			}
			case 14:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj14 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj14, source);
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					instance.previousLeague = text2;
				}
				continue;
			}
			case 15:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj15 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj15, source);
				}
				string text3 = source.ReadString();
				if (text3 != null)
				{
					instance.finishLeague = text3;
				}
				continue;
			}
			case 16:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj16 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj16, source);
				}
				bool reachLimit = source.ReadBoolean();
				instance.reachLimit = reachLimit;
				continue;
			}
			case 17:
				{
					if (instance == null)
					{
						DuelFinishedMessage obj2 = (instance = new DuelFinishedMessage());
						ProtoReader.NoteObject(obj2, source);
					}
					// Gear info follows the same nested merge rule, and is assigned only when the
					// nested read returns an object.
					GearSimpleInfo opponentGearInfo = instance.opponentGearInfo;
					SubItemToken val2 = ProtoReader.StartSubItem(source);
					GearSimpleInfo gearSimpleInfo = Read(opponentGearInfo, source);
					ProtoReader.EndSubItem(val2, source);
					GearSimpleInfo gearSimpleInfo2 = gearSimpleInfo;
					if (gearSimpleInfo2 != null)
					{
						instance.opponentGearInfo = gearSimpleInfo2;
					}
					continue;
				}
			case 18:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj3 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj3, source);
				}
				fieldNumber = source.ReadInt32();
				// The anchor counts in fields 18 and 20 are plain int32 overwrites. A negative
				// value written as int32 takes ten varint bytes on the wire but still reads back
				// unchanged.
				instance.playerEarnedAnchors = fieldNumber;
				continue;
			}
			case 19:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj4 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj4, source);
				}
				bool canParticipateInchest = source.ReadBoolean();
				instance.canParticipateInchest = canParticipateInchest;
				continue;
			}
			case 20:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj5 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj5, source);
				}
				fieldNumber = source.ReadInt32();
				instance.playerEarnedClanAnchors = fieldNumber;
				continue;
			}
			// Unknown field numbers, for example 21, are stored as extension data on the instance
			// rather than dropped, so a later Write of the same object emits them again.
			default:
			{
				if (instance == null)
				{
					DuelFinishedMessage obj6 = (instance = new DuelFinishedMessage());
					ProtoReader.NoteObject(obj6, source);
				}
				source.AppendExtensionData(instance);
				continue;
			}
			}
		}
		// An empty scope still produces a new registered instance, so this method never returns
		// null.
		if (instance == null)
		{
			DuelFinishedMessage obj17 = (instance = new DuelFinishedMessage());
			ProtoReader.NoteObject(obj17, source);
		}
		return instance;
	}

	/// <summary>
	/// A DuelFishScore is written with fishId omitted when null. score is always written, even when
	/// 0: header byte 16 followed by value byte 0, two bytes in all, since field 2 as a varint
	/// gives (2 &lt;&lt; 3) | 0 = 16.
	/// </summary>
	private static void Write(DuelFishScore instance, ProtoWriter dest)
	{
		// Only the exact type is accepted, so any subclass is rejected rather than written with
		// the base layout.
		if (instance.GetType() != typeof(DuelFishScore))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DuelFishScore), instance.GetType());
		}
		string fishId = instance.fishId;
		if (fishId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(fishId, dest);
		}
		int score = instance.score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(score, dest);
		// Extension data goes last, after the known fields, which round-trips unknown fields that
		// Read collected.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Write above. Field 1 is the fish id, field 2 the score, and anything else is
	/// kept as extension data. A null instance is created on demand.
	/// </summary>
	private static DuelFishScore Read(DuelFishScore instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					DuelFishScore obj2 = (instance = new DuelFishScore());
					ProtoReader.NoteObject(obj2, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.fishId = text;
				}
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					DuelFishScore obj3 = (instance = new DuelFishScore());
					ProtoReader.NoteObject(obj3, source);
				}
				fieldNumber = source.ReadInt32();
				instance.score = fieldNumber;
				continue;
			}
			default:
			{
				if (instance == null)
				{
					DuelFishScore obj = (instance = new DuelFishScore());
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(instance);
				continue;
			}
			}
		}
		if (instance == null)
		{
			DuelFishScore obj4 = (instance = new DuelFishScore());
			ProtoReader.NoteObject(obj4, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the opponent's caught fish. Both lists are written one element per header (3 for
	/// perks, 4 for buffs), so a null list and an empty list both produce nothing on the wire.
	/// </summary>
	private static void Write(DuelOpponentCaughtFish instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(DuelOpponentCaughtFish))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DuelOpponentCaughtFish), instance.GetType());
		}
		string fishId = instance.fishId;
		if (fishId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(fishId, dest);
		}
		int fishPoints = instance.fishPoints;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(fishPoints, dest);
		List<PerkInSlot> perks = instance.perks;
		if (perks != null)
		{
			foreach (PerkInSlot current in perks)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				// StartSubItem returns a token that EndSubItem needs in order to close the
				// length-prefixed scope. The two calls must pair around the nested Write, or the
				// enclosing message's length is wrong.
				SubItemToken val2 = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(val2, dest);
			}
		}
		List<string> buffs = instance.buffs;
		if (buffs != null)
		{
			foreach (string current2 in buffs)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(current2, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the same four fields. Repeated perks and buffs use the loop that keeps consuming
	/// headers while they repeat the current field number.
	/// </summary>
	private static DuelOpponentCaughtFish Read(DuelOpponentCaughtFish instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						DuelOpponentCaughtFish obj4 = (instance = new DuelOpponentCaughtFish());
						ProtoReader.NoteObject(obj4, source);
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.fishId = text;
					}
					continue;
				}
			case 2:
			{
				if (instance == null)
				{
					DuelOpponentCaughtFish obj3 = (instance = new DuelOpponentCaughtFish());
					ProtoReader.NoteObject(obj3, source);
				}
				fieldNumber = source.ReadInt32();
				instance.fishPoints = fieldNumber;
				continue;
			}
			case 3:
				{
					if (instance == null)
					{
						DuelOpponentCaughtFish obj2 = (instance = new DuelOpponentCaughtFish());
						ProtoReader.NoteObject(obj2, source);
					}
					List<PerkInSlot> list = instance.perks;
					if (list == null)
					{
						list = new List<PerkInSlot>();
						instance.perks = list;
					}
					fieldNumber = source.FieldNumber;
					do
					{
						List<PerkInSlot> list2 = list;
						SubItemToken val2 = ProtoReader.StartSubItem(source);
						// Each perk is read into a new object, with no merging into list elements
						// already present.
						PerkInSlot perkInSlot = Read(default(PerkInSlot), source);
						ProtoReader.EndSubItem(val2, source);
						list2.Add(perkInSlot);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
			case 4:
			{
				if (instance == null)
				{
					DuelOpponentCaughtFish obj = (instance = new DuelOpponentCaughtFish());
					ProtoReader.NoteObject(obj, source);
				}
				List<string> list3 = instance.buffs;
				if (list3 == null)
				{
					list3 = new List<string>();
					instance.buffs = list3;
				}
				fieldNumber = source.FieldNumber;
				do
				{
					list3.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			default:
			{
				if (instance == null)
				{
					DuelOpponentCaughtFish obj5 = (instance = new DuelOpponentCaughtFish());
					ProtoReader.NoteObject(obj5, source);
				}
				source.AppendExtensionData(instance);
				continue;
			}
			}
		}
		if (instance == null)
		{
			DuelOpponentCaughtFish obj6 = (instance = new DuelOpponentCaughtFish());
			ProtoReader.NoteObject(obj6, source);
		}
		return instance;
	}

	/// <summary>
	/// place and points are always written, even when 0. playerInfo is written as a nested message
	/// only when it is not null.
	/// </summary>
	private static void Write(DuelRankingEntry instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(DuelRankingEntry))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DuelRankingEntry), instance.GetType());
		}
		int place = instance.place;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(place, dest);
		PlayerGeneralInfo playerInfo = instance.playerInfo;
		if (playerInfo != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken val2 = ProtoWriter.StartSubItem(playerInfo, dest);
			Write(playerInfo, dest);
			ProtoWriter.EndSubItem(val2, dest);
		}
		int points = instance.points;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(points, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a ranking entry. The nested player info merges into any existing playerInfo, and place
	/// and points overwrite.
	/// </summary>
	private static DuelRankingEntry Read(DuelRankingEntry instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					DuelRankingEntry obj3 = (instance = new DuelRankingEntry());
					ProtoReader.NoteObject(obj3, source);
				}
				fieldNumber = source.ReadInt32();
				instance.place = fieldNumber;
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					DuelRankingEntry obj4 = (instance = new DuelRankingEntry());
					ProtoReader.NoteObject(obj4, source);
				}
				// Passing the current playerInfo lets repeated field-2 data accumulate in one
				// object.
				PlayerGeneralInfo playerInfo = instance.playerInfo;
				SubItemToken val2 = ProtoReader.StartSubItem(source);
				PlayerGeneralInfo playerGeneralInfo = Read(playerInfo, source);
				ProtoReader.EndSubItem(val2, source);
				PlayerGeneralInfo playerGeneralInfo2 = playerGeneralInfo;
				if (playerGeneralInfo2 != null)
				{
					instance.playerInfo = playerGeneralInfo2;
				}
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					DuelRankingEntry obj2 = (instance = new DuelRankingEntry());
					ProtoReader.NoteObject(obj2, source);
				}
				fieldNumber = source.ReadInt32();
				instance.points = fieldNumber;
				continue;
			}
			default:
			{
				if (instance == null)
				{
					DuelRankingEntry obj = (instance = new DuelRankingEntry());
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(instance);
				continue;
			}
			}
		}
		if (instance == null)
		{
			DuelRankingEntry obj5 = (instance = new DuelRankingEntry());
			ProtoReader.NoteObject(obj5, source);
		}
		return instance;
	}

	/// <summary>
	/// DuelRefreshReply has no known fields, so its output consists of extension data alone.
	/// </summary>
	private static void Write(DuelRefreshReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(DuelRefreshReply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DuelRefreshReply), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// With no known fields, every field read here becomes extension data. The instance is created
	/// on the first field, or at the end if the scope is empty.
	/// </summary>
	private static DuelRefreshReply Read(DuelRefreshReply instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				DuelRefreshReply obj = (instance = new DuelRefreshReply());
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			DuelRefreshReply obj2 = (instance = new DuelRefreshReply());
			ProtoReader.NoteObject(obj2, source);
		}
		return instance;
	}

	/// <summary>
	/// isMatched is always written. For false this is header byte 8 followed by 0, so even a
	/// default request occupies two bytes.
	/// </summary>
	private static void Write(DuelRefreshRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(DuelRefreshRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DuelRefreshRequest), instance.GetType());
		}
		bool isMatched = instance.isMatched;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isMatched, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static DuelRefreshRequest Read(DuelRefreshRequest instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					DuelRefreshRequest obj2 = (instance = new DuelRefreshRequest());
					ProtoReader.NoteObject(obj2, source);
				}
				bool isMatched = source.ReadBoolean();
				instance.isMatched = isMatched;
				continue;
			}
			default:
			{
				if (instance == null)
				{
					DuelRefreshRequest obj = (instance = new DuelRefreshRequest());
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(instance);
				continue;
			}
			}
		}
		if (instance == null)
		{
			DuelRefreshRequest obj3 = (instance = new DuelRefreshRequest());
			ProtoReader.NoteObject(obj3, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a DuelResult as field 1 with its number as a varint: NONE is 0, WIN 1, LOST 2. Any
	/// other value goes to ThrowEnumException.
	/// </summary>
	private static void Write(DuelResult instance, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (instance)
		{
		case DuelResult.NONE:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case DuelResult.WIN:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case DuelResult.LOST:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, instance);
			break;
		}
	}

	/// <summary>
	/// The instance argument is ignored, and the result depends only on the varint read, so 2 gives
	/// LOST.
	/// </summary>
	private static DuelResult Read(DuelResult instance, ProtoReader source)
	{
		int num = source.ReadInt32();
		if (num == 0)
		{
			return DuelResult.NONE;
		}
		if (num == 1)
		{
			return DuelResult.WIN;
		}
		if (num == 2)
		{
			return DuelResult.LOST;
		}
		// The default return is reached only if ThrowEnumException returns without throwing.
		source.ThrowEnumException(typeof(DuelResult), num);
		return default(DuelResult);
	}

	/// <summary>
	/// fishId is skipped when null, and fishInChampionship is always written as field 2.
	/// </summary>
	private static void Write(DuelSelectFishInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(DuelSelectFishInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DuelSelectFishInfo), instance.GetType());
		}
		string fishId = instance.fishId;
		if (fishId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(fishId, dest);
		}
		bool fishInChampionship = instance.fishInChampionship;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(fishInChampionship, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads fish selection info: field 1 sets fishId when a string is returned, field 2 overwrites
	/// the flag, and anything else is kept as extension data.
	/// </summary>
	private static DuelSelectFishInfo Read(DuelSelectFishInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (instance == null)
				{
					DuelSelectFishInfo obj2 = (instance = new DuelSelectFishInfo());
					ProtoReader.NoteObject(obj2, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.fishId = text;
				}
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					DuelSelectFishInfo obj3 = (instance = new DuelSelectFishInfo());
					ProtoReader.NoteObject(obj3, source);
				}
				bool fishInChampionship = source.ReadBoolean();
				instance.fishInChampionship = fishInChampionship;
				continue;
			}
			default:
			{
				if (instance == null)
				{
					DuelSelectFishInfo obj = (instance = new DuelSelectFishInfo());
					ProtoReader.NoteObject(obj, source);
				}
				source.AppendExtensionData(instance);
				continue;
			}
			}
		}
		if (instance == null)
		{
			DuelSelectFishInfo obj4 = (instance = new DuelSelectFishInfo());
			ProtoReader.NoteObject(obj4, source);
		}
		return instance;
	}
}
