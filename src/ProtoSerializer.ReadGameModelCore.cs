/*
 * Decodes one protobuf message into a GameModelCoreMsg by reading field headers in a loop and
 * sending each of the 107 known field numbers to its own repeated table. Any other number is
 * stored on the model instead. Each branch creates the model if it does not exist yet, then picks
 * the matching list. It then reads a run of consecutive length-delimited entries with the Read
 * overload for that element type. The ProtoReader holds all the state: its current length limit
 * keeps each nested entry inside its own bytes, and a zero header ends the loop. The model is
 * always created, so an empty message returns an empty model and never null.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

/// <summary>
/// Acts as a protobuf-net TypeModel. Its static Read routine decodes the content model by calling
/// the Read overload that matches each table's element type. Because the class is sealed, this
/// reading behaviour cannot be changed by subclassing.
/// </summary>
public sealed partial class ProtoSerializer: TypeModel
{
	/// <summary>
	/// Reads fields until ReadFieldHeader returns zero, which happens at the end of the data or at
	/// the end of the enclosing length limit, so the same routine works for a top-level message and
	/// a nested one. A non-null obj is filled in place: lists it already holds are reused, and new
	/// entries go after the existing ones. A null obj makes the method create the model itself.
	/// Fields may arrive in any order, and a number may appear again later; each occurrence adds
	/// more entries to its table.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.GameModelCoreMsg Read(Assets.Code.Model.Proto.Content.GameModelCoreMsg obj, ProtoReader reader)
	{
		// Holds the number of the header just read; the look-ahead check inside each branch needs
		// its own copy because reader.FieldNumber moves on during nested reads.
		int fieldNumber;
		// Zero means no further header. Protobuf field numbers start at 1, so every positive value
		// is either one of the numbers 1 to 107 handled below or goes to the final extension
		// branch. For an empty input the call returns zero at once and the loop body never runs.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			if (fieldNumber == 1)
			{
				// The model is built only when the first field arrives. After that obj is non-null
				// and every later branch skips this block, so one call never makes two models,
				// whichever table happens to come first.
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					// Registers the new model with the reader before any of its fields are
					// decoded, so the reader's object tracking already knows it while the nested
					// entries are read.
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				// Takes the model's current abOptions list so new entries go after anything
				// already in it. If a caller passes a model holding three options and the data
				// holds two, that list ends up with five, in that order.
				List<Assets.Code.Model.Proto.Content.AbOptionMsg> tmp1 = obj.abOptions;
				if (tmp1 == null)
				{
					tmp1 = new List<Assets.Code.Model.Proto.Content.AbOptionMsg>();
					obj.abOptions = tmp1;
				}
				// Stores 1, this table's number, because the nested Read below reads inner headers
				// and moves reader.FieldNumber on. The look-ahead check at the bottom of the loop
				// must compare against the outer number.
				int num = reader.FieldNumber;
				// A do-while is needed because the outer loop has already consumed the first
				// entry's header. One entry must be read before any check for more entries with
				// the same number.
				do
				{
					List<Assets.Code.Model.Proto.Content.AbOptionMsg> list = tmp1;
					// Reads the length prefix and narrows the reader's limit to this one entry, so
					// the nested Read sees the entry's end as a zero header instead of running on
					// into the next field. A wire type that is neither length-delimited nor a
					// group makes the reader throw.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Decodes one AbOptionMsg inside the narrowed range. Passing null means no
					// existing element is merged into, so each record in the data becomes its own
					// list item.
					Assets.Code.Model.Proto.Content.AbOptionMsg item = Read((Assets.Code.Model.Proto.Content.AbOptionMsg)null, reader);
					// Restores the limit that the matching StartSubItem saved. The token must be
					// the one returned above, and this call must come before the next header is
					// read, or that header would still be checked against the inner entry's limit.
					ProtoReader.EndSubItem(token, reader);
					// Appends in the order the data gives and checks nothing, so two records with
					// identical content both end up in the list.
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(num));
				// TryReadFieldHeader consumes the next header only when it carries the same
				// number. For headers 1, 1, 1, 2 the loop reads three options and leaves the
				// header for 2 unread. The outer ReadFieldHeader then picks it up after this
				// continue.
				continue;
			}
			else if (fieldNumber == 2)
			{
				// This is the same lazy creation as for field 1. A message that starts with field
				// 2 still ends up with exactly one model instance.
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp2 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp2, reader);
					obj = tmp2;
				}
				// Field 2 decodes QuestMsg records into achievementQuestTable. Field 98 uses the
				// same element type for storyQuestTable, so only the field number decides which of
				// the two lists a quest goes into.
				List<Assets.Code.Model.Proto.Content.QuestMsg> tmp3 = obj.achievementQuestTable;
				if (tmp3 == null)
				{
					tmp3 = new List<Assets.Code.Model.Proto.Content.QuestMsg>();
					obj.achievementQuestTable = tmp3;
				}
				// Stores 2 for the look-ahead. With headers 2, 2, 98, only the first two are
				// consumed here, and the third is left for the outer loop, which sends it to the
				// story quest branch.
				int num1 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.QuestMsg> list1 = tmp3;
					SubItemToken token1 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.QuestMsg item1 = Read((Assets.Code.Model.Proto.Content.QuestMsg)null, reader);
					ProtoReader.EndSubItem(token1, reader);
					list1.Add(item1);
				}
				while (reader.TryReadFieldHeader(num1));
				continue;
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp4 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp4, reader);
					obj = tmp4;
				}
				// Field 3 fills achievementTable. Headers 3, 5, 3 run this branch twice: the first
				// pass reads one achievement and stops at 5, and the later pass reads the next
				// achievement when its header comes up.
				List<Assets.Code.Model.Proto.Content.AchievementMsg> tmp5 = obj.achievementTable;
				if (tmp5 == null)
				{
					tmp5 = new List<Assets.Code.Model.Proto.Content.AchievementMsg>();
					obj.achievementTable = tmp5;
				}
				int num2 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.AchievementMsg> list2 = tmp5;
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.AchievementMsg item2 = Read((Assets.Code.Model.Proto.Content.AchievementMsg)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					list2.Add(item2);
				}
				while (reader.TryReadFieldHeader(num2));
				continue;
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp6 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp6, reader);
					obj = tmp6;
				}
				// Field 4 fills assetBundleEntries with one AssetBundleEntryMsg for each
				// length-delimited record. A zero-length record still goes through StartSubItem
				// and EndSubItem, and whatever the nested Read returns for no fields is added.
				List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg> tmp7 = obj.assetBundleEntries;
				if (tmp7 == null)
				{
					tmp7 = new List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg>();
					obj.assetBundleEntries = tmp7;
				}
				int num3 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg> list3 = tmp7;
					// The narrowed limit is what lets entries sit back to back: each record's
					// length prefix tells the reader where this bundle entry ends and where the
					// next header begins.
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryMsg item3 = Read((Assets.Code.Model.Proto.Content.AssetBundleEntryMsg)null, reader);
					ProtoReader.EndSubItem(token3, reader);
					list3.Add(item3);
				}
				while (reader.TryReadFieldHeader(num3));
				continue;
			}
			else if (fieldNumber == 5)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp8 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp8, reader);
					obj = tmp8;
				}
				// Field 5 fills boosterParamsTable. If the data ends partway through a
				// BoosterParamsMsg, the reader throws and the exception leaves this method, so the
				// caller gets no half-filled model.
				List<Assets.Code.Model.Proto.Content.BoosterParamsMsg> tmp9 = obj.boosterParamsTable;
				if (tmp9 == null)
				{
					tmp9 = new List<Assets.Code.Model.Proto.Content.BoosterParamsMsg>();
					obj.boosterParamsTable = tmp9;
				}
				int num4 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.BoosterParamsMsg> list4 = tmp9;
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.BoosterParamsMsg item4 = Read((Assets.Code.Model.Proto.Content.BoosterParamsMsg)null, reader);
					ProtoReader.EndSubItem(token4, reader);
					list4.Add(item4);
				}
				while (reader.TryReadFieldHeader(num4));
				continue;
			}
			else if (fieldNumber == 6)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp10 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp10, reader);
					obj = tmp10;
				}
				// Field 6 fills boosterShopItemTable. The premium booster shop items under field
				// 54 have their own element type and list; the two are read the same way but never
				// mixed.
				List<Assets.Code.Model.Proto.Content.BoosterShopItemMsg> tmp11 = obj.boosterShopItemTable;
				if (tmp11 == null)
				{
					tmp11 = new List<Assets.Code.Model.Proto.Content.BoosterShopItemMsg>();
					obj.boosterShopItemTable = tmp11;
				}
				int num5 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.BoosterShopItemMsg> list5 = tmp11;
					SubItemToken token5 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.BoosterShopItemMsg item5 = Read((Assets.Code.Model.Proto.Content.BoosterShopItemMsg)null, reader);
					ProtoReader.EndSubItem(token5, reader);
					list5.Add(item5);
				}
				while (reader.TryReadFieldHeader(num5));
				continue;
			}
			else if (fieldNumber == 7)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp12 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp12, reader);
					obj = tmp12;
				}
				// Field 7 fills boosterTable. The nested Read for BoosterMsg runs inside the limit
				// set by StartSubItem, so whatever fields a booster record has, it cannot consume
				// bytes of the record after it.
				List<Assets.Code.Model.Proto.Content.BoosterMsg> tmp13 = obj.boosterTable;
				if (tmp13 == null)
				{
					tmp13 = new List<Assets.Code.Model.Proto.Content.BoosterMsg>();
					obj.boosterTable = tmp13;
				}
				int num6 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.BoosterMsg> list6 = tmp13;
					SubItemToken token6 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.BoosterMsg item6 = Read((Assets.Code.Model.Proto.Content.BoosterMsg)null, reader);
					ProtoReader.EndSubItem(token6, reader);
					list6.Add(item6);
				}
				while (reader.TryReadFieldHeader(num6));
				continue;
			}
			else if (fieldNumber == 8)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp14 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp14, reader);
					obj = tmp14;
				}
				// Field 8 fills buffTable. Three consecutive headers numbered 8 run this do-while
				// three times and leave three BuffMsg items, in the order they were written.
				List<Assets.Code.Model.Proto.Content.BuffMsg> tmp15 = obj.buffTable;
				if (tmp15 == null)
				{
					tmp15 = new List<Assets.Code.Model.Proto.Content.BuffMsg>();
					obj.buffTable = tmp15;
				}
				int num7 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.BuffMsg> list7 = tmp15;
					SubItemToken token7 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.BuffMsg item7 = Read((Assets.Code.Model.Proto.Content.BuffMsg)null, reader);
					ProtoReader.EndSubItem(token7, reader);
					list7.Add(item7);
				}
				while (reader.TryReadFieldHeader(num7));
				continue;
			}
			else if (fieldNumber == 9)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp16 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp16, reader);
					obj = tmp16;
				}
				// Field 9 fills challengeRewardsTable. These rows are decoded on their own, apart
				// from the challenge rows under field 10, and nothing in this method links the two
				// lists.
				List<Assets.Code.Model.Proto.Content.ChallengeRewardsMsg> tmp17 = obj.challengeRewardsTable;
				if (tmp17 == null)
				{
					tmp17 = new List<Assets.Code.Model.Proto.Content.ChallengeRewardsMsg>();
					obj.challengeRewardsTable = tmp17;
				}
				int num8 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChallengeRewardsMsg> list8 = tmp17;
					SubItemToken token8 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ChallengeRewardsMsg item8 = Read((Assets.Code.Model.Proto.Content.ChallengeRewardsMsg)null, reader);
					ProtoReader.EndSubItem(token8, reader);
					list8.Add(item8);
				}
				while (reader.TryReadFieldHeader(num8));
				continue;
			}
			else if (fieldNumber == 10)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp18 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp18, reader);
					obj = tmp18;
				}
				// Field 10 fills challengeTable. A header numbered 10 that comes right after a run
				// of 9s is not taken by the field 9 look-ahead, because that check compares
				// against 9, so it reaches this branch through the outer loop.
				List<Assets.Code.Model.Proto.Content.ChallengeMsg> tmp19 = obj.challengeTable;
				if (tmp19 == null)
				{
					tmp19 = new List<Assets.Code.Model.Proto.Content.ChallengeMsg>();
					obj.challengeTable = tmp19;
				}
				int num9 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChallengeMsg> list9 = tmp19;
					SubItemToken token9 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ChallengeMsg item9 = Read((Assets.Code.Model.Proto.Content.ChallengeMsg)null, reader);
					ProtoReader.EndSubItem(token9, reader);
					list9.Add(item9);
				}
				while (reader.TryReadFieldHeader(num9));
				continue;
			}
			else if (fieldNumber == 11)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp20 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp20, reader);
					obj = tmp20;
				}
				// Field 11 fills championshipBagTable. Fields 11 to 14 all feed championship
				// lists, but at this level each is a plain table read on its own.
				List<Assets.Code.Model.Proto.Content.ChampionshipBagMsg> tmp21 = obj.championshipBagTable;
				if (tmp21 == null)
				{
					tmp21 = new List<Assets.Code.Model.Proto.Content.ChampionshipBagMsg>();
					obj.championshipBagTable = tmp21;
				}
				int num10 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChampionshipBagMsg> list10 = tmp21;
					SubItemToken token10 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ChampionshipBagMsg item10 = Read((Assets.Code.Model.Proto.Content.ChampionshipBagMsg)null, reader);
					ProtoReader.EndSubItem(token10, reader);
					list10.Add(item10);
				}
				while (reader.TryReadFieldHeader(num10));
				continue;
			}
			else if (fieldNumber == 12)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp22 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp22, reader);
					obj = tmp22;
				}
				// Field 12 fills championshipRewardsTable. Its element type,
				// ChampionshipRewardsMsg, differs from the ChallengeRewardsMsg of field 9, so each
				// is handled by its own Read overload.
				List<Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg> tmp23 = obj.championshipRewardsTable;
				if (tmp23 == null)
				{
					tmp23 = new List<Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg>();
					obj.championshipRewardsTable = tmp23;
				}
				int num11 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg> list11 = tmp23;
					SubItemToken token11 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg item11 = Read((Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg)null, reader);
					ProtoReader.EndSubItem(token11, reader);
					list11.Add(item11);
				}
				while (reader.TryReadFieldHeader(num11));
				continue;
			}
			else if (fieldNumber == 13)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp24 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp24, reader);
					obj = tmp24;
				}
				// Field 13 fills championshipScheduleTable. Groups of this number that are not
				// next to each other are still accepted, because each group enters this branch
				// again through the outer loop.
				List<Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg> tmp25 = obj.championshipScheduleTable;
				if (tmp25 == null)
				{
					tmp25 = new List<Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg>();
					obj.championshipScheduleTable = tmp25;
				}
				int num12 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg> list12 = tmp25;
					SubItemToken token12 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg item12 = Read((Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg)null, reader);
					ProtoReader.EndSubItem(token12, reader);
					list12.Add(item12);
				}
				while (reader.TryReadFieldHeader(num12));
				continue;
			}
			else if (fieldNumber == 14)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp26 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp26, reader);
					obj = tmp26;
				}
				// Field 14 fills championshipTable with ChampionshipMsg records, one for each
				// repeated header.
				List<Assets.Code.Model.Proto.Content.ChampionshipMsg> tmp27 = obj.championshipTable;
				if (tmp27 == null)
				{
					tmp27 = new List<Assets.Code.Model.Proto.Content.ChampionshipMsg>();
					obj.championshipTable = tmp27;
				}
				int num13 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChampionshipMsg> list13 = tmp27;
					// Each pass gets a new token. Tokens from different passes cannot be swapped,
					// because each one records the limit that was in force when its own entry
					// began.
					SubItemToken token13 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ChampionshipMsg item13 = Read((Assets.Code.Model.Proto.Content.ChampionshipMsg)null, reader);
					ProtoReader.EndSubItem(token13, reader);
					list13.Add(item13);
				}
				while (reader.TryReadFieldHeader(num13));
				continue;
			}
			else if (fieldNumber == 15)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp28 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp28, reader);
					obj = tmp28;
				}
				// Field 15 fills charactersAssetsTable. The field numbers follow the alphabetical
				// order of the member names, which is why this table sits between the championship
				// and clan tables. An existing number must keep its value for data already
				// written, so a new table needs a number of its own.
				List<Assets.Code.Model.Proto.Content.CharactersAssetsMsg> tmp29 = obj.charactersAssetsTable;
				if (tmp29 == null)
				{
					tmp29 = new List<Assets.Code.Model.Proto.Content.CharactersAssetsMsg>();
					obj.charactersAssetsTable = tmp29;
				}
				int num14 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.CharactersAssetsMsg> list14 = tmp29;
					SubItemToken token14 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.CharactersAssetsMsg item14 = Read((Assets.Code.Model.Proto.Content.CharactersAssetsMsg)null, reader);
					ProtoReader.EndSubItem(token14, reader);
					list14.Add(item14);
				}
				while (reader.TryReadFieldHeader(num14));
				continue;
			}
			else if (fieldNumber == 16)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp30 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp30, reader);
					obj = tmp30;
				}
				// Field 16 fills clanAvatarTable, the first of three clan tables (16 to 18). All
				// three are read the same way into separate lists.
				List<Assets.Code.Model.Proto.Content.ClanAvatarMsg> tmp31 = obj.clanAvatarTable;
				if (tmp31 == null)
				{
					tmp31 = new List<Assets.Code.Model.Proto.Content.ClanAvatarMsg>();
					obj.clanAvatarTable = tmp31;
				}
				int num15 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ClanAvatarMsg> list15 = tmp31;
					SubItemToken token15 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ClanAvatarMsg item15 = Read((Assets.Code.Model.Proto.Content.ClanAvatarMsg)null, reader);
					ProtoReader.EndSubItem(token15, reader);
					list15.Add(item15);
				}
				while (reader.TryReadFieldHeader(num15));
				continue;
			}
			else if (fieldNumber == 17)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp32 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp32, reader);
					obj = tmp32;
				}
				// Field 17 fills clanChestTable. If the nested Read throws on a bad ClanChestMsg,
				// the whole decode stops there, together with the tables already read in this
				// call.
				List<Assets.Code.Model.Proto.Content.ClanChestMsg> tmp33 = obj.clanChestTable;
				if (tmp33 == null)
				{
					tmp33 = new List<Assets.Code.Model.Proto.Content.ClanChestMsg>();
					obj.clanChestTable = tmp33;
				}
				int num16 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ClanChestMsg> list16 = tmp33;
					SubItemToken token16 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ClanChestMsg item16 = Read((Assets.Code.Model.Proto.Content.ClanChestMsg)null, reader);
					ProtoReader.EndSubItem(token16, reader);
					list16.Add(item16);
				}
				while (reader.TryReadFieldHeader(num16));
				continue;
			}
			else if (fieldNumber == 18)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp34 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp34, reader);
					obj = tmp34;
				}
				// Field 18 fills clanSettingsTable. Even settings are a list here: when several
				// ClanSettingsMsg records are present, all of them are kept in order and none
				// replaces another.
				List<Assets.Code.Model.Proto.Content.ClanSettingsMsg> tmp35 = obj.clanSettingsTable;
				if (tmp35 == null)
				{
					tmp35 = new List<Assets.Code.Model.Proto.Content.ClanSettingsMsg>();
					obj.clanSettingsTable = tmp35;
				}
				int num17 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ClanSettingsMsg> list17 = tmp35;
					SubItemToken token17 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ClanSettingsMsg item17 = Read((Assets.Code.Model.Proto.Content.ClanSettingsMsg)null, reader);
					ProtoReader.EndSubItem(token17, reader);
					list17.Add(item17);
				}
				while (reader.TryReadFieldHeader(num17));
				continue;
			}
			else if (fieldNumber == 19)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp36 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp36, reader);
					obj = tmp36;
				}
				// Field 19 fills countryList. Only this member and languageList, under field 42,
				// are named as lists, and their decoding matches the tables.
				List<Assets.Code.Model.Proto.Content.CountryMsg> tmp37 = obj.countryList;
				if (tmp37 == null)
				{
					tmp37 = new List<Assets.Code.Model.Proto.Content.CountryMsg>();
					obj.countryList = tmp37;
				}
				int num18 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.CountryMsg> list18 = tmp37;
					SubItemToken token18 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.CountryMsg item18 = Read((Assets.Code.Model.Proto.Content.CountryMsg)null, reader);
					ProtoReader.EndSubItem(token18, reader);
					list18.Add(item18);
				}
				while (reader.TryReadFieldHeader(num18));
				continue;
			}
			else if (fieldNumber == 20)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp38 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp38, reader);
					obj = tmp38;
				}
				// Field 20 fills cycledOffersSegmentTable. One CycledOffersSegmentMsg is added for
				// each header numbered 20 in the current run.
				List<Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg> tmp39 = obj.cycledOffersSegmentTable;
				if (tmp39 == null)
				{
					tmp39 = new List<Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg>();
					obj.cycledOffersSegmentTable = tmp39;
				}
				int num19 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg> list19 = tmp39;
					SubItemToken token19 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg item19 = Read((Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg)null, reader);
					ProtoReader.EndSubItem(token19, reader);
					list19.Add(item19);
				}
				while (reader.TryReadFieldHeader(num19));
				continue;
			}
			else if (fieldNumber == 21)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp40 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp40, reader);
					obj = tmp40;
				}
				// Field 21 fills the member named disable with UI_DisableMsg records. The member
				// name differs from the table pattern, but the read path is the same.
				List<Assets.Code.Model.Proto.Content.UI_DisableMsg> tmp41 = obj.disable;
				if (tmp41 == null)
				{
					tmp41 = new List<Assets.Code.Model.Proto.Content.UI_DisableMsg>();
					obj.disable = tmp41;
				}
				int num20 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.UI_DisableMsg> list20 = tmp41;
					SubItemToken token20 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.UI_DisableMsg item20 = Read((Assets.Code.Model.Proto.Content.UI_DisableMsg)null, reader);
					ProtoReader.EndSubItem(token20, reader);
					list20.Add(item20);
				}
				while (reader.TryReadFieldHeader(num20));
				continue;
			}
			else if (fieldNumber == 22)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp42 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp42, reader);
					obj = tmp42;
				}
				// Field 22 fills duelChatTable. Fields 22 to 25 are the duel tables and are read
				// independently of each other.
				List<Assets.Code.Model.Proto.Content.DuelChatMsg> tmp43 = obj.duelChatTable;
				if (tmp43 == null)
				{
					tmp43 = new List<Assets.Code.Model.Proto.Content.DuelChatMsg>();
					obj.duelChatTable = tmp43;
				}
				int num21 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.DuelChatMsg> list21 = tmp43;
					SubItemToken token21 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.DuelChatMsg item21 = Read((Assets.Code.Model.Proto.Content.DuelChatMsg)null, reader);
					ProtoReader.EndSubItem(token21, reader);
					list21.Add(item21);
				}
				while (reader.TryReadFieldHeader(num21));
				continue;
			}
			else if (fieldNumber == 23)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp44 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp44, reader);
					obj = tmp44;
				}
				// Field 23 fills duelFisheryProbabilityTable with FisheryProbabilityPackMsg
				// records. No other field number in this method uses that element type.
				List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg> tmp45 = obj.duelFisheryProbabilityTable;
				if (tmp45 == null)
				{
					tmp45 = new List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg>();
					obj.duelFisheryProbabilityTable = tmp45;
				}
				int num22 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg> list22 = tmp45;
					SubItemToken token22 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg item22 = Read((Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg)null, reader);
					ProtoReader.EndSubItem(token22, reader);
					list22.Add(item22);
				}
				while (reader.TryReadFieldHeader(num22));
				continue;
			}
			else if (fieldNumber == 24)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp46 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp46, reader);
					obj = tmp46;
				}
				// Field 24 fills duelRewardOrderTable. List position follows the position in the
				// data, so rows written in the order A, B, C end up at indexes 0, 1, 2.
				List<Assets.Code.Model.Proto.Content.DuelRewardOrderMsg> tmp47 = obj.duelRewardOrderTable;
				if (tmp47 == null)
				{
					tmp47 = new List<Assets.Code.Model.Proto.Content.DuelRewardOrderMsg>();
					obj.duelRewardOrderTable = tmp47;
				}
				int num23 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.DuelRewardOrderMsg> list23 = tmp47;
					SubItemToken token23 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.DuelRewardOrderMsg item23 = Read((Assets.Code.Model.Proto.Content.DuelRewardOrderMsg)null, reader);
					ProtoReader.EndSubItem(token23, reader);
					list23.Add(item23);
				}
				while (reader.TryReadFieldHeader(num23));
				continue;
			}
			else if (fieldNumber == 25)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp48 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp48, reader);
					obj = tmp48;
				}
				// Field 25 fills duelSettingsTable. Like the other settings-style tables, it can
				// hold any number of DuelSettingsMsg records, including none if the field never
				// appears.
				List<Assets.Code.Model.Proto.Content.DuelSettingsMsg> tmp49 = obj.duelSettingsTable;
				if (tmp49 == null)
				{
					tmp49 = new List<Assets.Code.Model.Proto.Content.DuelSettingsMsg>();
					obj.duelSettingsTable = tmp49;
				}
				int num24 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.DuelSettingsMsg> list24 = tmp49;
					SubItemToken token24 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.DuelSettingsMsg item24 = Read((Assets.Code.Model.Proto.Content.DuelSettingsMsg)null, reader);
					ProtoReader.EndSubItem(token24, reader);
					list24.Add(item24);
				}
				while (reader.TryReadFieldHeader(num24));
				continue;
			}
			else if (fieldNumber == 26)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp50 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp50, reader);
					obj = tmp50;
				}
				// Field 26 fills expAnimations. It is a list of ExpAnimationMsg read exactly like
				// the tables, even though its name is not a table name.
				List<Assets.Code.Model.Proto.Content.ExpAnimationMsg> tmp51 = obj.expAnimations;
				if (tmp51 == null)
				{
					tmp51 = new List<Assets.Code.Model.Proto.Content.ExpAnimationMsg>();
					obj.expAnimations = tmp51;
				}
				int num25 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ExpAnimationMsg> list25 = tmp51;
					SubItemToken token25 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ExpAnimationMsg item25 = Read((Assets.Code.Model.Proto.Content.ExpAnimationMsg)null, reader);
					ProtoReader.EndSubItem(token25, reader);
					list25.Add(item25);
				}
				while (reader.TryReadFieldHeader(num25));
				continue;
			}
			else if (fieldNumber == 27)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp52 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp52, reader);
					obj = tmp52;
				}
				// Field 27 fills a store product table. Each product record is read inside its own
				// length limit before it is added.
				List<Assets.Code.Model.Proto.Content.FacebookProductMsg> tmp53 = obj.facebookStoreTable;
				if (tmp53 == null)
				{
					tmp53 = new List<Assets.Code.Model.Proto.Content.FacebookProductMsg>();
					obj.facebookStoreTable = tmp53;
				}
				int num26 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FacebookProductMsg> list26 = tmp53;
					SubItemToken token26 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.FacebookProductMsg item26 = Read((Assets.Code.Model.Proto.Content.FacebookProductMsg)null, reader);
					ProtoReader.EndSubItem(token26, reader);
					list26.Add(item26);
				}
				while (reader.TryReadFieldHeader(num26));
				continue;
			}
			else if (fieldNumber == 28)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp54 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp54, reader);
					obj = tmp54;
				}
				// Field 28 fills fishAggressionModifierTable. Fields 28 to 32 hold the fish and
				// fishery tables, each read on its own.
				List<Assets.Code.Model.Proto.Content.FishAggressionModifierMsg> tmp55 = obj.fishAggressionModifierTable;
				if (tmp55 == null)
				{
					tmp55 = new List<Assets.Code.Model.Proto.Content.FishAggressionModifierMsg>();
					obj.fishAggressionModifierTable = tmp55;
				}
				int num27 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FishAggressionModifierMsg> list27 = tmp55;
					SubItemToken token27 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.FishAggressionModifierMsg item27 = Read((Assets.Code.Model.Proto.Content.FishAggressionModifierMsg)null, reader);
					ProtoReader.EndSubItem(token27, reader);
					list27.Add(item27);
				}
				while (reader.TryReadFieldHeader(num27));
				continue;
			}
			else if (fieldNumber == 29)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp56 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp56, reader);
					obj = tmp56;
				}
				// Field 29 fills fishSizeCategoriesTable. A run of five headers numbered 29 adds
				// five FishSizeCategoriesMsg items before control goes back to the outer loop.
				List<Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg> tmp57 = obj.fishSizeCategoriesTable;
				if (tmp57 == null)
				{
					tmp57 = new List<Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg>();
					obj.fishSizeCategoriesTable = tmp57;
				}
				int num28 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg> list28 = tmp57;
					SubItemToken token28 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg item28 = Read((Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg)null, reader);
					ProtoReader.EndSubItem(token28, reader);
					list28.Add(item28);
				}
				while (reader.TryReadFieldHeader(num28));
				continue;
			}
			else if (fieldNumber == 30)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp58 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp58, reader);
					obj = tmp58;
				}
				// Field 30 fills fishTable. A malformed fish record throws from the nested Read,
				// and everything decoded so far in this call is lost along with it.
				List<Assets.Code.Model.Proto.Content.FishMsg> tmp59 = obj.fishTable;
				if (tmp59 == null)
				{
					tmp59 = new List<Assets.Code.Model.Proto.Content.FishMsg>();
					obj.fishTable = tmp59;
				}
				int num29 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FishMsg> list29 = tmp59;
					SubItemToken token29 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.FishMsg item29 = Read((Assets.Code.Model.Proto.Content.FishMsg)null, reader);
					ProtoReader.EndSubItem(token29, reader);
					list29.Add(item29);
				}
				while (reader.TryReadFieldHeader(num29));
				continue;
			}
			else if (fieldNumber == 31)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp60 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp60, reader);
					obj = tmp60;
				}
				// Field 31 fills fisheryEventTable with FisheryEventMsg records, in the order
				// written.
				List<Assets.Code.Model.Proto.Content.FisheryEventMsg> tmp61 = obj.fisheryEventTable;
				if (tmp61 == null)
				{
					tmp61 = new List<Assets.Code.Model.Proto.Content.FisheryEventMsg>();
					obj.fisheryEventTable = tmp61;
				}
				int num30 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FisheryEventMsg> list30 = tmp61;
					SubItemToken token30 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.FisheryEventMsg item30 = Read((Assets.Code.Model.Proto.Content.FisheryEventMsg)null, reader);
					ProtoReader.EndSubItem(token30, reader);
					list30.Add(item30);
				}
				while (reader.TryReadFieldHeader(num30));
				continue;
			}
			else if (fieldNumber == 32)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp62 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp62, reader);
					obj = tmp62;
				}
				// Field 32 fills fisheryTable. The FisheryMsg records here are read with a
				// different overload from the FisheryEventMsg rows of field 31, even though the
				// names are close.
				List<Assets.Code.Model.Proto.Content.FisheryMsg> tmp63 = obj.fisheryTable;
				if (tmp63 == null)
				{
					tmp63 = new List<Assets.Code.Model.Proto.Content.FisheryMsg>();
					obj.fisheryTable = tmp63;
				}
				int num31 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FisheryMsg> list31 = tmp63;
					SubItemToken token31 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.FisheryMsg item31 = Read((Assets.Code.Model.Proto.Content.FisheryMsg)null, reader);
					ProtoReader.EndSubItem(token31, reader);
					list31.Add(item31);
				}
				while (reader.TryReadFieldHeader(num31));
				continue;
			}
			else if (fieldNumber == 33)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp64 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp64, reader);
					obj = tmp64;
				}
				// Field 33 fills forcedChampionshipBoosterDrawsTable. It is kept apart from the
				// championship tables 11 to 14 because its member name sorts later.
				List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg> tmp65 = obj.forcedChampionshipBoosterDrawsTable;
				if (tmp65 == null)
				{
					tmp65 = new List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg>();
					obj.forcedChampionshipBoosterDrawsTable = tmp65;
				}
				int num32 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg> list32 = tmp65;
					SubItemToken token32 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg item32 = Read((Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg)null, reader);
					ProtoReader.EndSubItem(token32, reader);
					list32.Add(item32);
				}
				while (reader.TryReadFieldHeader(num32));
				continue;
			}
			else if (fieldNumber == 34)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp66 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp66, reader);
					obj = tmp66;
				}
				// Field 34 fills freeRewardTable. Its FreeRewardMsg rows are separate from the
				// general rewardTable of field 57.
				List<Assets.Code.Model.Proto.Content.FreeRewardMsg> tmp67 = obj.freeRewardTable;
				if (tmp67 == null)
				{
					tmp67 = new List<Assets.Code.Model.Proto.Content.FreeRewardMsg>();
					obj.freeRewardTable = tmp67;
				}
				int num33 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FreeRewardMsg> list33 = tmp67;
					SubItemToken token33 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.FreeRewardMsg item33 = Read((Assets.Code.Model.Proto.Content.FreeRewardMsg)null, reader);
					ProtoReader.EndSubItem(token33, reader);
					list33.Add(item33);
				}
				while (reader.TryReadFieldHeader(num33));
				continue;
			}
			else if (fieldNumber == 35)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp68 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp68, reader);
					obj = tmp68;
				}
				// Field 35 fills gearPerkTable, the first of the gear tables 35 to 38. Each gear
				// table has its own element type and its own Read overload.
				List<Assets.Code.Model.Proto.Content.GearPerkMsg> tmp69 = obj.gearPerkTable;
				if (tmp69 == null)
				{
					tmp69 = new List<Assets.Code.Model.Proto.Content.GearPerkMsg>();
					obj.gearPerkTable = tmp69;
				}
				int num34 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.GearPerkMsg> list34 = tmp69;
					SubItemToken token34 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.GearPerkMsg item34 = Read((Assets.Code.Model.Proto.Content.GearPerkMsg)null, reader);
					ProtoReader.EndSubItem(token34, reader);
					list34.Add(item34);
				}
				while (reader.TryReadFieldHeader(num34));
				continue;
			}
			else if (fieldNumber == 36)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp70 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp70, reader);
					obj = tmp70;
				}
				// Field 36 fills gearShuffleTable. When this number does not appear in the data,
				// the method never touches this member.
				List<Assets.Code.Model.Proto.Content.GearShuffleMsg> tmp71 = obj.gearShuffleTable;
				if (tmp71 == null)
				{
					tmp71 = new List<Assets.Code.Model.Proto.Content.GearShuffleMsg>();
					obj.gearShuffleTable = tmp71;
				}
				int num35 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.GearShuffleMsg> list35 = tmp71;
					SubItemToken token35 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.GearShuffleMsg item35 = Read((Assets.Code.Model.Proto.Content.GearShuffleMsg)null, reader);
					ProtoReader.EndSubItem(token35, reader);
					list35.Add(item35);
				}
				while (reader.TryReadFieldHeader(num35));
				continue;
			}
			else if (fieldNumber == 37)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp72 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp72, reader);
					obj = tmp72;
				}
				// Field 37 fills gearTable. For headers 37, 37, 38 the loop reads two GearMsg
				// records and then hands the 38 to the upgrade branch.
				List<Assets.Code.Model.Proto.Content.GearMsg> tmp73 = obj.gearTable;
				if (tmp73 == null)
				{
					tmp73 = new List<Assets.Code.Model.Proto.Content.GearMsg>();
					obj.gearTable = tmp73;
				}
				int num36 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.GearMsg> list36 = tmp73;
					SubItemToken token36 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.GearMsg item36 = Read((Assets.Code.Model.Proto.Content.GearMsg)null, reader);
					ProtoReader.EndSubItem(token36, reader);
					list36.Add(item36);
				}
				while (reader.TryReadFieldHeader(num36));
				continue;
			}
			else if (fieldNumber == 38)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp74 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp74, reader);
					obj = tmp74;
				}
				// Field 38 fills gearUpgradeTable with GearUpgradeMsg records.
				List<Assets.Code.Model.Proto.Content.GearUpgradeMsg> tmp75 = obj.gearUpgradeTable;
				if (tmp75 == null)
				{
					tmp75 = new List<Assets.Code.Model.Proto.Content.GearUpgradeMsg>();
					obj.gearUpgradeTable = tmp75;
				}
				int num37 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.GearUpgradeMsg> list37 = tmp75;
					SubItemToken token37 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.GearUpgradeMsg item37 = Read((Assets.Code.Model.Proto.Content.GearUpgradeMsg)null, reader);
					ProtoReader.EndSubItem(token37, reader);
					list37.Add(item37);
				}
				while (reader.TryReadFieldHeader(num37));
				continue;
			}
			else if (fieldNumber == 39)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp76 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp76, reader);
					obj = tmp76;
				}
				// Field 39 fills inAppTable with InAppPurchasePackMsg records; the member name is
				// shorter than the type name, but the number alone decides where a record goes.
				List<Assets.Code.Model.Proto.Content.InAppPurchasePackMsg> tmp77 = obj.inAppTable;
				if (tmp77 == null)
				{
					tmp77 = new List<Assets.Code.Model.Proto.Content.InAppPurchasePackMsg>();
					obj.inAppTable = tmp77;
				}
				int num38 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.InAppPurchasePackMsg> list38 = tmp77;
					SubItemToken token38 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.InAppPurchasePackMsg item38 = Read((Assets.Code.Model.Proto.Content.InAppPurchasePackMsg)null, reader);
					ProtoReader.EndSubItem(token38, reader);
					list38.Add(item38);
				}
				while (reader.TryReadFieldHeader(num38));
				continue;
			}
			else if (fieldNumber == 40)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp78 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp78, reader);
					obj = tmp78;
				}
				// Field 40 fills inboxTable. Each InboxMessageMsg is a separate length-delimited
				// record, so a long message body only makes its own record longer.
				List<Assets.Code.Model.Proto.Content.InboxMessageMsg> tmp79 = obj.inboxTable;
				if (tmp79 == null)
				{
					tmp79 = new List<Assets.Code.Model.Proto.Content.InboxMessageMsg>();
					obj.inboxTable = tmp79;
				}
				int num39 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.InboxMessageMsg> list39 = tmp79;
					SubItemToken token39 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.InboxMessageMsg item39 = Read((Assets.Code.Model.Proto.Content.InboxMessageMsg)null, reader);
					ProtoReader.EndSubItem(token39, reader);
					list39.Add(item39);
				}
				while (reader.TryReadFieldHeader(num39));
				continue;
			}
			else if (fieldNumber == 41)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp80 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp80, reader);
					obj = tmp80;
				}
				// Field 41 fills increasingPriceTable. The IncreasingPriceMsg rows stay in the
				// order written, so a sequence of prices keeps its order in the list.
				List<Assets.Code.Model.Proto.Content.IncreasingPriceMsg> tmp81 = obj.increasingPriceTable;
				if (tmp81 == null)
				{
					tmp81 = new List<Assets.Code.Model.Proto.Content.IncreasingPriceMsg>();
					obj.increasingPriceTable = tmp81;
				}
				int num40 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.IncreasingPriceMsg> list40 = tmp81;
					SubItemToken token40 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.IncreasingPriceMsg item40 = Read((Assets.Code.Model.Proto.Content.IncreasingPriceMsg)null, reader);
					ProtoReader.EndSubItem(token40, reader);
					list40.Add(item40);
				}
				while (reader.TryReadFieldHeader(num40));
				continue;
			}
			else if (fieldNumber == 42)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp82 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp82, reader);
					obj = tmp82;
				}
				// Field 42 fills languageList with LanguageMsg records, read exactly like
				// countryList under field 19.
				List<Assets.Code.Model.Proto.Content.LanguageMsg> tmp83 = obj.languageList;
				if (tmp83 == null)
				{
					tmp83 = new List<Assets.Code.Model.Proto.Content.LanguageMsg>();
					obj.languageList = tmp83;
				}
				int num41 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LanguageMsg> list41 = tmp83;
					SubItemToken token41 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LanguageMsg item41 = Read((Assets.Code.Model.Proto.Content.LanguageMsg)null, reader);
					ProtoReader.EndSubItem(token41, reader);
					list41.Add(item41);
				}
				while (reader.TryReadFieldHeader(num41));
				continue;
			}
			else if (fieldNumber == 43)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp84 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp84, reader);
					obj = tmp84;
				}
				// Field 43 fills leagueTable with LeagueMsg records.
				List<Assets.Code.Model.Proto.Content.LeagueMsg> tmp85 = obj.leagueTable;
				if (tmp85 == null)
				{
					tmp85 = new List<Assets.Code.Model.Proto.Content.LeagueMsg>();
					obj.leagueTable = tmp85;
				}
				int num42 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LeagueMsg> list42 = tmp85;
					SubItemToken token42 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LeagueMsg item42 = Read((Assets.Code.Model.Proto.Content.LeagueMsg)null, reader);
					ProtoReader.EndSubItem(token42, reader);
					list42.Add(item42);
				}
				while (reader.TryReadFieldHeader(num42));
				continue;
			}
			else if (fieldNumber == 44)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp86 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp86, reader);
					obj = tmp86;
				}
				// Field 44 fills levelTable. Three consecutive headers numbered 44 run this loop
				// three times and leave three LevelMsg rows, one for each record.
				List<Assets.Code.Model.Proto.Content.LevelMsg> tmp87 = obj.levelTable;
				if (tmp87 == null)
				{
					tmp87 = new List<Assets.Code.Model.Proto.Content.LevelMsg>();
					obj.levelTable = tmp87;
				}
				int num43 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LevelMsg> list43 = tmp87;
					SubItemToken token43 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LevelMsg item43 = Read((Assets.Code.Model.Proto.Content.LevelMsg)null, reader);
					ProtoReader.EndSubItem(token43, reader);
					list43.Add(item43);
				}
				while (reader.TryReadFieldHeader(num43));
				continue;
			}
			else if (fieldNumber == 45)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp88 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp88, reader);
					obj = tmp88;
				}
				// Field 45 fills lockFeatureTable. Records that repeat the same content are not
				// merged; each becomes its own LockFeatureMsg item.
				List<Assets.Code.Model.Proto.Content.LockFeatureMsg> tmp89 = obj.lockFeatureTable;
				if (tmp89 == null)
				{
					tmp89 = new List<Assets.Code.Model.Proto.Content.LockFeatureMsg>();
					obj.lockFeatureTable = tmp89;
				}
				int num44 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LockFeatureMsg> list44 = tmp89;
					SubItemToken token44 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LockFeatureMsg item44 = Read((Assets.Code.Model.Proto.Content.LockFeatureMsg)null, reader);
					ProtoReader.EndSubItem(token44, reader);
					list44.Add(item44);
				}
				while (reader.TryReadFieldHeader(num44));
				continue;
			}
			else if (fieldNumber == 46)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp90 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp90, reader);
					obj = tmp90;
				}
				// Field 46 fills lureShopOrderTable, the first of the lure tables 46 to 51. All
				// six have different element types.
				List<Assets.Code.Model.Proto.Content.LureShopOrderMsg> tmp91 = obj.lureShopOrderTable;
				if (tmp91 == null)
				{
					tmp91 = new List<Assets.Code.Model.Proto.Content.LureShopOrderMsg>();
					obj.lureShopOrderTable = tmp91;
				}
				int num45 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureShopOrderMsg> list45 = tmp91;
					SubItemToken token45 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LureShopOrderMsg item45 = Read((Assets.Code.Model.Proto.Content.LureShopOrderMsg)null, reader);
					ProtoReader.EndSubItem(token45, reader);
					list45.Add(item45);
				}
				while (reader.TryReadFieldHeader(num45));
				continue;
			}
			else if (fieldNumber == 47)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp92 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp92, reader);
					obj = tmp92;
				}
				// Field 47 fills lureShopParamScheduleTable. The schedule rows are read on their
				// own, apart from the parameter rows of field 48.
				List<Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg> tmp93 = obj.lureShopParamScheduleTable;
				if (tmp93 == null)
				{
					tmp93 = new List<Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg>();
					obj.lureShopParamScheduleTable = tmp93;
				}
				int num46 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg> list46 = tmp93;
					SubItemToken token46 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg item46 = Read((Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg)null, reader);
					ProtoReader.EndSubItem(token46, reader);
					list46.Add(item46);
				}
				while (reader.TryReadFieldHeader(num46));
				continue;
			}
			else if (fieldNumber == 48)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp94 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp94, reader);
					obj = tmp94;
				}
				// Field 48 fills lureShopParamTable with LureShopParamMsg records.
				List<Assets.Code.Model.Proto.Content.LureShopParamMsg> tmp95 = obj.lureShopParamTable;
				if (tmp95 == null)
				{
					tmp95 = new List<Assets.Code.Model.Proto.Content.LureShopParamMsg>();
					obj.lureShopParamTable = tmp95;
				}
				int num47 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureShopParamMsg> list47 = tmp95;
					SubItemToken token47 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LureShopParamMsg item47 = Read((Assets.Code.Model.Proto.Content.LureShopParamMsg)null, reader);
					ProtoReader.EndSubItem(token47, reader);
					list47.Add(item47);
				}
				while (reader.TryReadFieldHeader(num47));
				continue;
			}
			else if (fieldNumber == 49)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp96 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp96, reader);
					obj = tmp96;
				}
				// Field 49 fills lureSlotShopParamTable. Its LureSlotShopParamMsg type is read by
				// its own overload, not by the one for field 48.
				List<Assets.Code.Model.Proto.Content.LureSlotShopParamMsg> tmp97 = obj.lureSlotShopParamTable;
				if (tmp97 == null)
				{
					tmp97 = new List<Assets.Code.Model.Proto.Content.LureSlotShopParamMsg>();
					obj.lureSlotShopParamTable = tmp97;
				}
				int num48 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureSlotShopParamMsg> list48 = tmp97;
					SubItemToken token48 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LureSlotShopParamMsg item48 = Read((Assets.Code.Model.Proto.Content.LureSlotShopParamMsg)null, reader);
					ProtoReader.EndSubItem(token48, reader);
					list48.Add(item48);
				}
				while (reader.TryReadFieldHeader(num48));
				continue;
			}
			else if (fieldNumber == 50)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp98 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp98, reader);
					obj = tmp98;
				}
				// Field 50 fills lureTable. A truncated LureMsg makes the reader throw, and this
				// method does not catch the exception.
				List<Assets.Code.Model.Proto.Content.LureMsg> tmp99 = obj.lureTable;
				if (tmp99 == null)
				{
					tmp99 = new List<Assets.Code.Model.Proto.Content.LureMsg>();
					obj.lureTable = tmp99;
				}
				int num49 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureMsg> list49 = tmp99;
					SubItemToken token49 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LureMsg item49 = Read((Assets.Code.Model.Proto.Content.LureMsg)null, reader);
					ProtoReader.EndSubItem(token49, reader);
					list49.Add(item49);
				}
				while (reader.TryReadFieldHeader(num49));
				continue;
			}
			else if (fieldNumber == 51)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp100 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp100, reader);
					obj = tmp100;
				}
				// Field 51 fills lureUpgradeTable with LureUpgradeMsg records.
				List<Assets.Code.Model.Proto.Content.LureUpgradeMsg> tmp101 = obj.lureUpgradeTable;
				if (tmp101 == null)
				{
					tmp101 = new List<Assets.Code.Model.Proto.Content.LureUpgradeMsg>();
					obj.lureUpgradeTable = tmp101;
				}
				int num50 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureUpgradeMsg> list50 = tmp101;
					SubItemToken token50 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.LureUpgradeMsg item50 = Read((Assets.Code.Model.Proto.Content.LureUpgradeMsg)null, reader);
					ProtoReader.EndSubItem(token50, reader);
					list50.Add(item50);
				}
				while (reader.TryReadFieldHeader(num50));
				continue;
			}
			else if (fieldNumber == 52)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp102 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp102, reader);
					obj = tmp102;
				}
				// Field 52 fills offerPackTable. The OfferPackMsg rows are kept apart from the
				// PackMsg rows of field 53.
				List<Assets.Code.Model.Proto.Content.OfferPackMsg> tmp103 = obj.offerPackTable;
				if (tmp103 == null)
				{
					tmp103 = new List<Assets.Code.Model.Proto.Content.OfferPackMsg>();
					obj.offerPackTable = tmp103;
				}
				int num51 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.OfferPackMsg> list51 = tmp103;
					SubItemToken token51 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.OfferPackMsg item51 = Read((Assets.Code.Model.Proto.Content.OfferPackMsg)null, reader);
					ProtoReader.EndSubItem(token51, reader);
					list51.Add(item51);
				}
				while (reader.TryReadFieldHeader(num51));
				continue;
			}
			else if (fieldNumber == 53)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp104 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp104, reader);
					obj = tmp104;
				}
				// Field 53 fills packTable. A run of headers numbered 53 is consumed entirely
				// within one pass through this branch.
				List<Assets.Code.Model.Proto.Content.PackMsg> tmp105 = obj.packTable;
				if (tmp105 == null)
				{
					tmp105 = new List<Assets.Code.Model.Proto.Content.PackMsg>();
					obj.packTable = tmp105;
				}
				int num52 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.PackMsg> list52 = tmp105;
					SubItemToken token52 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.PackMsg item52 = Read((Assets.Code.Model.Proto.Content.PackMsg)null, reader);
					ProtoReader.EndSubItem(token52, reader);
					list52.Add(item52);
				}
				while (reader.TryReadFieldHeader(num52));
				continue;
			}
			else if (fieldNumber == 54)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp106 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp106, reader);
					obj = tmp106;
				}
				// Field 54 fills premiumBoosterShopItemTable. The member name sorts after
				// packTable, which places it at 54, far from the booster tables 5 to 7.
				List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg> tmp107 = obj.premiumBoosterShopItemTable;
				if (tmp107 == null)
				{
					tmp107 = new List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg>();
					obj.premiumBoosterShopItemTable = tmp107;
				}
				int num53 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg> list53 = tmp107;
					SubItemToken token53 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg item53 = Read((Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg)null, reader);
					ProtoReader.EndSubItem(token53, reader);
					list53.Add(item53);
				}
				while (reader.TryReadFieldHeader(num53));
				continue;
			}
			else if (fieldNumber == 55)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp108 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp108, reader);
					obj = tmp108;
				}
				// Field 55 fills qualityLevelTable with QualityLevelMsg records.
				List<Assets.Code.Model.Proto.Content.QualityLevelMsg> tmp109 = obj.qualityLevelTable;
				if (tmp109 == null)
				{
					tmp109 = new List<Assets.Code.Model.Proto.Content.QualityLevelMsg>();
					obj.qualityLevelTable = tmp109;
				}
				int num54 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.QualityLevelMsg> list54 = tmp109;
					SubItemToken token54 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.QualityLevelMsg item54 = Read((Assets.Code.Model.Proto.Content.QualityLevelMsg)null, reader);
					ProtoReader.EndSubItem(token54, reader);
					list54.Add(item54);
				}
				while (reader.TryReadFieldHeader(num54));
				continue;
			}
			else if (fieldNumber == 56)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp110 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp110, reader);
					obj = tmp110;
				}
				// Field 56 fills resourceIconTable. A zero-length ResourceIconMsg record is still
				// added, as the result of a nested read that found no fields.
				List<Assets.Code.Model.Proto.Content.ResourceIconMsg> tmp111 = obj.resourceIconTable;
				if (tmp111 == null)
				{
					tmp111 = new List<Assets.Code.Model.Proto.Content.ResourceIconMsg>();
					obj.resourceIconTable = tmp111;
				}
				int num55 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ResourceIconMsg> list55 = tmp111;
					SubItemToken token55 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ResourceIconMsg item55 = Read((Assets.Code.Model.Proto.Content.ResourceIconMsg)null, reader);
					ProtoReader.EndSubItem(token55, reader);
					list55.Add(item55);
				}
				while (reader.TryReadFieldHeader(num55));
				continue;
			}
			else if (fieldNumber == 57)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp112 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp112, reader);
					obj = tmp112;
				}
				// Field 57 fills rewardTable, the general list of RewardMsg records. Fields 9, 12
				// and 34 each have their own reward types.
				List<Assets.Code.Model.Proto.Content.RewardMsg> tmp113 = obj.rewardTable;
				if (tmp113 == null)
				{
					tmp113 = new List<Assets.Code.Model.Proto.Content.RewardMsg>();
					obj.rewardTable = tmp113;
				}
				int num56 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.RewardMsg> list56 = tmp113;
					SubItemToken token56 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.RewardMsg item56 = Read((Assets.Code.Model.Proto.Content.RewardMsg)null, reader);
					ProtoReader.EndSubItem(token56, reader);
					list56.Add(item56);
				}
				while (reader.TryReadFieldHeader(num56));
				continue;
			}
			else if (fieldNumber == 58)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp114 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp114, reader);
					obj = tmp114;
				}
				// Field 58 fills rewardedAdsTable with RewardedAdMsg records.
				List<Assets.Code.Model.Proto.Content.RewardedAdMsg> tmp115 = obj.rewardedAdsTable;
				if (tmp115 == null)
				{
					tmp115 = new List<Assets.Code.Model.Proto.Content.RewardedAdMsg>();
					obj.rewardedAdsTable = tmp115;
				}
				int num57 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.RewardedAdMsg> list57 = tmp115;
					SubItemToken token57 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.RewardedAdMsg item57 = Read((Assets.Code.Model.Proto.Content.RewardedAdMsg)null, reader);
					ProtoReader.EndSubItem(token57, reader);
					list57.Add(item57);
				}
				while (reader.TryReadFieldHeader(num57));
				continue;
			}
			else if (fieldNumber == 59)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp116 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp116, reader);
					obj = tmp116;
				}
				// Field 59 fills seBoosterTargetTable with ShortEventIdTargetMsg. Nineteen fields
				// between 59 and 84 share this element type. Each is read by the same overload but
				// stored in its own list, so a record's meaning comes only from the number it
				// arrived under.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp117 = obj.seBoosterTargetTable;
				if (tmp117 == null)
				{
					tmp117 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seBoosterTargetTable = tmp117;
				}
				int num58 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list58 = tmp117;
					SubItemToken token58 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item58 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token58, reader);
					list58.Add(item58);
				}
				while (reader.TryReadFieldHeader(num58));
				continue;
			}
			else if (fieldNumber == 60)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp118 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp118, reader);
					obj = tmp118;
				}
				// Field 60 fills seChampionshipTargetTable. It is the only field that uses
				// ShortEventChampionshipTargetMsg.
				List<Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg> tmp119 = obj.seChampionshipTargetTable;
				if (tmp119 == null)
				{
					tmp119 = new List<Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg>();
					obj.seChampionshipTargetTable = tmp119;
				}
				int num59 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg> list59 = tmp119;
					SubItemToken token59 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg item59 = Read((Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg)null, reader);
					ProtoReader.EndSubItem(token59, reader);
					list59.Add(item59);
				}
				while (reader.TryReadFieldHeader(num59));
				continue;
			}
			else if (fieldNumber == 61)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp120 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp120, reader);
					obj = tmp120;
				}
				// Field 61 fills seClanChestOpenTargetTable. A ShortEventIdTargetMsg record sent
				// under 61 instead of 59 would land here, because the payload alone does not
				// select the list.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp121 = obj.seClanChestOpenTargetTable;
				if (tmp121 == null)
				{
					tmp121 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seClanChestOpenTargetTable = tmp121;
				}
				int num60 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list60 = tmp121;
					SubItemToken token60 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item60 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token60, reader);
					list60.Add(item60);
				}
				while (reader.TryReadFieldHeader(num60));
				continue;
			}
			else if (fieldNumber == 62)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp122 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp122, reader);
					obj = tmp122;
				}
				// Field 62 fills seClanHookGainTargetTable with ShortEventNoneTargetMsg, the
				// element type it shares with fields 63 and 73.
				List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> tmp123 = obj.seClanHookGainTargetTable;
				if (tmp123 == null)
				{
					tmp123 = new List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();
					obj.seClanHookGainTargetTable = tmp123;
				}
				int num61 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> list61 = tmp123;
					SubItemToken token61 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg item61 = Read((Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg)null, reader);
					ProtoReader.EndSubItem(token61, reader);
					list61.Add(item61);
				}
				while (reader.TryReadFieldHeader(num61));
				continue;
			}
			else if (fieldNumber == 63)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp124 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp124, reader);
					obj = tmp124;
				}
				// Field 63 fills seClanJoinTargetTable. For headers 62, 63, 63 the look-ahead in
				// the field 62 branch stops at the first 63, and this branch then reads both 63
				// records.
				List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> tmp125 = obj.seClanJoinTargetTable;
				if (tmp125 == null)
				{
					tmp125 = new List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();
					obj.seClanJoinTargetTable = tmp125;
				}
				int num62 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> list62 = tmp125;
					SubItemToken token62 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg item62 = Read((Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg)null, reader);
					ProtoReader.EndSubItem(token62, reader);
					list62.Add(item62);
				}
				while (reader.TryReadFieldHeader(num62));
				continue;
			}
			else if (fieldNumber == 64)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp126 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp126, reader);
					obj = tmp126;
				}
				// Field 64 fills seDuelStreakTargetTable with ShortEventIntTargetMsg, the element
				// type it shares only with field 75.
				List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> tmp127 = obj.seDuelStreakTargetTable;
				if (tmp127 == null)
				{
					tmp127 = new List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg>();
					obj.seDuelStreakTargetTable = tmp127;
				}
				int num63 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> list63 = tmp127;
					SubItemToken token63 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg item63 = Read((Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg)null, reader);
					ProtoReader.EndSubItem(token63, reader);
					list63.Add(item63);
				}
				while (reader.TryReadFieldHeader(num63));
				continue;
			}
			else if (fieldNumber == 65)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp128 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp128, reader);
					obj = tmp128;
				}
				// Field 65 fills seDuelTargetTable with ShortEventIdTargetMsg records.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp129 = obj.seDuelTargetTable;
				if (tmp129 == null)
				{
					tmp129 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seDuelTargetTable = tmp129;
				}
				int num64 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list64 = tmp129;
					SubItemToken token64 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item64 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token64, reader);
					list64.Add(item64);
				}
				while (reader.TryReadFieldHeader(num64));
				continue;
			}
			else if (fieldNumber == 66)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp130 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp130, reader);
					obj = tmp130;
				}
				// Field 66 fills seFishFisheryTargetTable. Although the element type matches field
				// 59, the records are added to this list only.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp131 = obj.seFishFisheryTargetTable;
				if (tmp131 == null)
				{
					tmp131 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seFishFisheryTargetTable = tmp131;
				}
				int num65 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list65 = tmp131;
					SubItemToken token65 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item65 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token65, reader);
					list65.Add(item65);
				}
				while (reader.TryReadFieldHeader(num65));
				continue;
			}
			else if (fieldNumber == 67)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp132 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp132, reader);
					obj = tmp132;
				}
				// Field 67 fills seFishRarityTargetTable with ShortEventIdTargetMsg records, one
				// for each header numbered 67 in the current run.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp133 = obj.seFishRarityTargetTable;
				if (tmp133 == null)
				{
					tmp133 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seFishRarityTargetTable = tmp133;
				}
				int num66 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list66 = tmp133;
					SubItemToken token66 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item66 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token66, reader);
					list66.Add(item66);
				}
				while (reader.TryReadFieldHeader(num66));
				continue;
			}
			else if (fieldNumber == 68)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp134 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp134, reader);
					obj = tmp134;
				}
				// Field 68 fills seFishTargetTable. The short event target tables are numbered by
				// the alphabetical order of their member names, so this one follows the rarity
				// table.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp135 = obj.seFishTargetTable;
				if (tmp135 == null)
				{
					tmp135 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seFishTargetTable = tmp135;
				}
				int num67 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list67 = tmp135;
					SubItemToken token67 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item67 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token67, reader);
					list67.Add(item67);
				}
				while (reader.TryReadFieldHeader(num67));
				continue;
			}
			else if (fieldNumber == 69)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp136 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp136, reader);
					obj = tmp136;
				}
				// Field 69 fills seGetBuffTargetTable with ShortEventIdTargetMsg records.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp137 = obj.seGetBuffTargetTable;
				if (tmp137 == null)
				{
					tmp137 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seGetBuffTargetTable = tmp137;
				}
				int num68 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list68 = tmp137;
					SubItemToken token68 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item68 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token68, reader);
					list68.Add(item68);
				}
				while (reader.TryReadFieldHeader(num68));
				continue;
			}
			else if (fieldNumber == 70)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp138 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp138, reader);
					obj = tmp138;
				}
				// Field 70 fills seGetResourceTargetTable. Records are not checked against the
				// other short event target lists, so the same content can appear in several of
				// them.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp139 = obj.seGetResourceTargetTable;
				if (tmp139 == null)
				{
					tmp139 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seGetResourceTargetTable = tmp139;
				}
				int num69 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list69 = tmp139;
					SubItemToken token69 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item69 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token69, reader);
					list69.Add(item69);
				}
				while (reader.TryReadFieldHeader(num69));
				continue;
			}
			else if (fieldNumber == 71)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp140 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp140, reader);
					obj = tmp140;
				}
				// Field 71 fills seLureDonateIdTargetTable, the first of three lure donate tables
				// (71 to 73), which use two different element types.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp141 = obj.seLureDonateIdTargetTable;
				if (tmp141 == null)
				{
					tmp141 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seLureDonateIdTargetTable = tmp141;
				}
				int num70 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list70 = tmp141;
					SubItemToken token70 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item70 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token70, reader);
					list70.Add(item70);
				}
				while (reader.TryReadFieldHeader(num70));
				continue;
			}
			else if (fieldNumber == 72)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp142 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp142, reader);
					obj = tmp142;
				}
				// Field 72 fills seLureDonateRarityTargetTable with ShortEventIdTargetMsg, the
				// same type as field 71.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp143 = obj.seLureDonateRarityTargetTable;
				if (tmp143 == null)
				{
					tmp143 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seLureDonateRarityTargetTable = tmp143;
				}
				int num71 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list71 = tmp143;
					SubItemToken token71 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item71 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token71, reader);
					list71.Add(item71);
				}
				while (reader.TryReadFieldHeader(num71));
				continue;
			}
			else if (fieldNumber == 73)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp144 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp144, reader);
					obj = tmp144;
				}
				// Field 73 fills seLureDonateTargetTable with ShortEventNoneTargetMsg, the type
				// shared with fields 62 and 63, unlike its neighbours 71 and 72.
				List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> tmp145 = obj.seLureDonateTargetTable;
				if (tmp145 == null)
				{
					tmp145 = new List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();
					obj.seLureDonateTargetTable = tmp145;
				}
				int num72 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> list72 = tmp145;
					SubItemToken token72 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg item72 = Read((Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg)null, reader);
					ProtoReader.EndSubItem(token72, reader);
					list72.Add(item72);
				}
				while (reader.TryReadFieldHeader(num72));
				continue;
			}
			else if (fieldNumber == 74)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp146 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp146, reader);
					obj = tmp146;
				}
				// Field 74 fills seLureFuseFisheryTargetTable, the first of the lure fuse tables
				// 74 to 77.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp147 = obj.seLureFuseFisheryTargetTable;
				if (tmp147 == null)
				{
					tmp147 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seLureFuseFisheryTargetTable = tmp147;
				}
				int num73 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list73 = tmp147;
					SubItemToken token73 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item73 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token73, reader);
					list73.Add(item73);
				}
				while (reader.TryReadFieldHeader(num73));
				continue;
			}
			else if (fieldNumber == 75)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp148 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp148, reader);
					obj = tmp148;
				}
				// Field 75 fills seLureFuseLevelTargetTable with ShortEventIntTargetMsg, the same
				// type as field 64; the other lure fuse tables use the id target type.
				List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> tmp149 = obj.seLureFuseLevelTargetTable;
				if (tmp149 == null)
				{
					tmp149 = new List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg>();
					obj.seLureFuseLevelTargetTable = tmp149;
				}
				int num74 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> list74 = tmp149;
					SubItemToken token74 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg item74 = Read((Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg)null, reader);
					ProtoReader.EndSubItem(token74, reader);
					list74.Add(item74);
				}
				while (reader.TryReadFieldHeader(num74));
				continue;
			}
			else if (fieldNumber == 76)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp150 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp150, reader);
					obj = tmp150;
				}
				// Field 76 fills seLureFuseRarityTargetTable with ShortEventIdTargetMsg records.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp151 = obj.seLureFuseRarityTargetTable;
				if (tmp151 == null)
				{
					tmp151 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seLureFuseRarityTargetTable = tmp151;
				}
				int num75 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list75 = tmp151;
					SubItemToken token75 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item75 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token75, reader);
					list75.Add(item75);
				}
				while (reader.TryReadFieldHeader(num75));
				continue;
			}
			else if (fieldNumber == 77)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp152 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp152, reader);
					obj = tmp152;
				}
				// Field 77 fills seLureFuseTargetTable. Unlike seLureDonateTargetTable under 73,
				// it uses the id target type.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp153 = obj.seLureFuseTargetTable;
				if (tmp153 == null)
				{
					tmp153 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seLureFuseTargetTable = tmp153;
				}
				int num76 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list76 = tmp153;
					SubItemToken token76 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item76 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token76, reader);
					list76.Add(item76);
				}
				while (reader.TryReadFieldHeader(num76));
				continue;
			}
			else if (fieldNumber == 78)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp154 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp154, reader);
					obj = tmp154;
				}
				// Field 78 fills seLureGetRarityTargetTable with ShortEventIdTargetMsg records.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp155 = obj.seLureGetRarityTargetTable;
				if (tmp155 == null)
				{
					tmp155 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seLureGetRarityTargetTable = tmp155;
				}
				int num77 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list77 = tmp155;
					SubItemToken token77 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item77 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token77, reader);
					list77.Add(item77);
				}
				while (reader.TryReadFieldHeader(num77));
				continue;
			}
			else if (fieldNumber == 79)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp156 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp156, reader);
					obj = tmp156;
				}
				// Field 79 fills seLureGetTargetTable. A run of headers numbered 79 ends at the
				// first header with any other number, even if that number is 78.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp157 = obj.seLureGetTargetTable;
				if (tmp157 == null)
				{
					tmp157 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seLureGetTargetTable = tmp157;
				}
				int num78 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list78 = tmp157;
					SubItemToken token78 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item78 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token78, reader);
					list78.Add(item78);
				}
				while (reader.TryReadFieldHeader(num78));
				continue;
			}
			else if (fieldNumber == 80)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp158 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp158, reader);
					obj = tmp158;
				}
				// Field 80 fills sePerkFishRarityTargetTable, the first of the perk target tables
				// 80 to 83.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp159 = obj.sePerkFishRarityTargetTable;
				if (tmp159 == null)
				{
					tmp159 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.sePerkFishRarityTargetTable = tmp159;
				}
				int num79 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list79 = tmp159;
					SubItemToken token79 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item79 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token79, reader);
					list79.Add(item79);
				}
				while (reader.TryReadFieldHeader(num79));
				continue;
			}
			else if (fieldNumber == 81)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp160 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp160, reader);
					obj = tmp160;
				}
				// Field 81 fills sePerkFishTargetTable with ShortEventIdTargetMsg records.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp161 = obj.sePerkFishTargetTable;
				if (tmp161 == null)
				{
					tmp161 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.sePerkFishTargetTable = tmp161;
				}
				int num80 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list80 = tmp161;
					SubItemToken token80 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item80 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token80, reader);
					list80.Add(item80);
				}
				while (reader.TryReadFieldHeader(num80));
				continue;
			}
			else if (fieldNumber == 82)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp162 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp162, reader);
					obj = tmp162;
				}
				// Field 82 fills sePerkGearTargetTable with ShortEventIdTargetMsg records, like
				// fields 80 and 81.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp163 = obj.sePerkGearTargetTable;
				if (tmp163 == null)
				{
					tmp163 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.sePerkGearTargetTable = tmp163;
				}
				int num81 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list81 = tmp163;
					SubItemToken token81 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item81 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token81, reader);
					list81.Add(item81);
				}
				while (reader.TryReadFieldHeader(num81));
				continue;
			}
			else if (fieldNumber == 83)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp164 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp164, reader);
					obj = tmp164;
				}
				// Field 83 fills sePerkTargetTable. It is the only field that uses
				// ShortEventPerkTargetMsg, so its overload differs from those of the other perk
				// target tables.
				List<Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg> tmp165 = obj.sePerkTargetTable;
				if (tmp165 == null)
				{
					tmp165 = new List<Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg>();
					obj.sePerkTargetTable = tmp165;
				}
				int num82 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg> list82 = tmp165;
					SubItemToken token82 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg item82 = Read((Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg)null, reader);
					ProtoReader.EndSubItem(token82, reader);
					list82.Add(item82);
				}
				while (reader.TryReadFieldHeader(num82));
				continue;
			}
			else if (fieldNumber == 84)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp166 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp166, reader);
					obj = tmp166;
				}
				// Field 84 fills seUseBuffTargetTable, the last of the ShortEventIdTargetMsg
				// fields.
				List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> tmp167 = obj.seUseBuffTargetTable;
				if (tmp167 == null)
				{
					tmp167 = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
					obj.seUseBuffTargetTable = tmp167;
				}
				int num83 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> list83 = tmp167;
					SubItemToken token83 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg item83 = Read((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg)null, reader);
					ProtoReader.EndSubItem(token83, reader);
					list83.Add(item83);
				}
				while (reader.TryReadFieldHeader(num83));
				continue;
			}
			else if (fieldNumber == 85)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp168 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp168, reader);
					obj = tmp168;
				}
				// Field 85 fills settingsTable. Like every other table, it keeps all SettingsMsg
				// records it receives, not just the last one.
				List<Assets.Code.Model.Proto.Content.SettingsMsg> tmp169 = obj.settingsTable;
				if (tmp169 == null)
				{
					tmp169 = new List<Assets.Code.Model.Proto.Content.SettingsMsg>();
					obj.settingsTable = tmp169;
				}
				int num84 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.SettingsMsg> list84 = tmp169;
					SubItemToken token84 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.SettingsMsg item84 = Read((Assets.Code.Model.Proto.Content.SettingsMsg)null, reader);
					ProtoReader.EndSubItem(token84, reader);
					list84.Add(item84);
				}
				while (reader.TryReadFieldHeader(num84));
				continue;
			}
			else if (fieldNumber == 86)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp170 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp170, reader);
					obj = tmp170;
				}
				// Field 86 fills shopBundleTable, the first of the shop tables 86 to 88.
				List<Assets.Code.Model.Proto.Content.ShopBundleMsg> tmp171 = obj.shopBundleTable;
				if (tmp171 == null)
				{
					tmp171 = new List<Assets.Code.Model.Proto.Content.ShopBundleMsg>();
					obj.shopBundleTable = tmp171;
				}
				int num85 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShopBundleMsg> list85 = tmp171;
					SubItemToken token85 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShopBundleMsg item85 = Read((Assets.Code.Model.Proto.Content.ShopBundleMsg)null, reader);
					ProtoReader.EndSubItem(token85, reader);
					list85.Add(item85);
				}
				while (reader.TryReadFieldHeader(num85));
				continue;
			}
			else if (fieldNumber == 87)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp172 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp172, reader);
					obj = tmp172;
				}
				// Field 87 fills shopCategoriesTable with ShopCategoryMsg records. The member name
				// is plural while the type is singular, but only the number links them.
				List<Assets.Code.Model.Proto.Content.ShopCategoryMsg> tmp173 = obj.shopCategoriesTable;
				if (tmp173 == null)
				{
					tmp173 = new List<Assets.Code.Model.Proto.Content.ShopCategoryMsg>();
					obj.shopCategoriesTable = tmp173;
				}
				int num86 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShopCategoryMsg> list86 = tmp173;
					SubItemToken token86 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShopCategoryMsg item86 = Read((Assets.Code.Model.Proto.Content.ShopCategoryMsg)null, reader);
					ProtoReader.EndSubItem(token86, reader);
					list86.Add(item86);
				}
				while (reader.TryReadFieldHeader(num86));
				continue;
			}
			else if (fieldNumber == 88)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp174 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp174, reader);
					obj = tmp174;
				}
				// Field 88 fills shopItemTable. A ShopItemMsg record whose length prefix runs past
				// the end of the data makes the reader throw, and the decode stops.
				List<Assets.Code.Model.Proto.Content.ShopItemMsg> tmp175 = obj.shopItemTable;
				if (tmp175 == null)
				{
					tmp175 = new List<Assets.Code.Model.Proto.Content.ShopItemMsg>();
					obj.shopItemTable = tmp175;
				}
				int num87 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShopItemMsg> list87 = tmp175;
					SubItemToken token87 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShopItemMsg item87 = Read((Assets.Code.Model.Proto.Content.ShopItemMsg)null, reader);
					ProtoReader.EndSubItem(token87, reader);
					list87.Add(item87);
				}
				while (reader.TryReadFieldHeader(num87));
				continue;
			}
			else if (fieldNumber == 89)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp176 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp176, reader);
					obj = tmp176;
				}
				// Field 89 fills shortEventBasketTable, the first of the short event tables 89 to
				// 93.
				List<Assets.Code.Model.Proto.Content.ShortEventBasketMsg> tmp177 = obj.shortEventBasketTable;
				if (tmp177 == null)
				{
					tmp177 = new List<Assets.Code.Model.Proto.Content.ShortEventBasketMsg>();
					obj.shortEventBasketTable = tmp177;
				}
				int num88 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventBasketMsg> list88 = tmp177;
					SubItemToken token88 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventBasketMsg item88 = Read((Assets.Code.Model.Proto.Content.ShortEventBasketMsg)null, reader);
					ProtoReader.EndSubItem(token88, reader);
					list88.Add(item88);
				}
				while (reader.TryReadFieldHeader(num88));
				continue;
			}
			else if (fieldNumber == 90)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp178 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp178, reader);
					obj = tmp178;
				}
				// Field 90 fills shortEventRankingTable with ShortEventRankingMsg records.
				List<Assets.Code.Model.Proto.Content.ShortEventRankingMsg> tmp179 = obj.shortEventRankingTable;
				if (tmp179 == null)
				{
					tmp179 = new List<Assets.Code.Model.Proto.Content.ShortEventRankingMsg>();
					obj.shortEventRankingTable = tmp179;
				}
				int num89 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventRankingMsg> list89 = tmp179;
					SubItemToken token89 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventRankingMsg item89 = Read((Assets.Code.Model.Proto.Content.ShortEventRankingMsg)null, reader);
					ProtoReader.EndSubItem(token89, reader);
					list89.Add(item89);
				}
				while (reader.TryReadFieldHeader(num89));
				continue;
			}
			else if (fieldNumber == 91)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp180 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp180, reader);
					obj = tmp180;
				}
				// Field 91 fills shortEventScheduleTable. The schedule rows are kept in the order
				// written; this method does not sort them.
				List<Assets.Code.Model.Proto.Content.ShortEventScheduleMsg> tmp181 = obj.shortEventScheduleTable;
				if (tmp181 == null)
				{
					tmp181 = new List<Assets.Code.Model.Proto.Content.ShortEventScheduleMsg>();
					obj.shortEventScheduleTable = tmp181;
				}
				int num90 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventScheduleMsg> list90 = tmp181;
					SubItemToken token90 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventScheduleMsg item90 = Read((Assets.Code.Model.Proto.Content.ShortEventScheduleMsg)null, reader);
					ProtoReader.EndSubItem(token90, reader);
					list90.Add(item90);
				}
				while (reader.TryReadFieldHeader(num90));
				continue;
			}
			else if (fieldNumber == 92)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp182 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp182, reader);
					obj = tmp182;
				}
				// Field 92 fills shortEventTable. The target tables 59 to 84 are read
				// independently of it, so nothing here checks that a target points at an existing
				// event.
				List<Assets.Code.Model.Proto.Content.ShortEventMsg> tmp183 = obj.shortEventTable;
				if (tmp183 == null)
				{
					tmp183 = new List<Assets.Code.Model.Proto.Content.ShortEventMsg>();
					obj.shortEventTable = tmp183;
				}
				int num91 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventMsg> list91 = tmp183;
					SubItemToken token91 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventMsg item91 = Read((Assets.Code.Model.Proto.Content.ShortEventMsg)null, reader);
					ProtoReader.EndSubItem(token91, reader);
					list91.Add(item91);
				}
				while (reader.TryReadFieldHeader(num91));
				continue;
			}
			else if (fieldNumber == 93)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp184 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp184, reader);
					obj = tmp184;
				}
				// Field 93 fills shortEventThresholdTable with ShortEventThresholdMsg records.
				List<Assets.Code.Model.Proto.Content.ShortEventThresholdMsg> tmp185 = obj.shortEventThresholdTable;
				if (tmp185 == null)
				{
					tmp185 = new List<Assets.Code.Model.Proto.Content.ShortEventThresholdMsg>();
					obj.shortEventThresholdTable = tmp185;
				}
				int num92 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShortEventThresholdMsg> list92 = tmp185;
					SubItemToken token92 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.ShortEventThresholdMsg item92 = Read((Assets.Code.Model.Proto.Content.ShortEventThresholdMsg)null, reader);
					ProtoReader.EndSubItem(token92, reader);
					list92.Add(item92);
				}
				while (reader.TryReadFieldHeader(num92));
				continue;
			}
			else if (fieldNumber == 94)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp186 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp186, reader);
					obj = tmp186;
				}
				// Field 94 fills specialPerkScheduleTable, read on its own before the
				// SpecialPerksMsg rows of field 95 whenever the data gives them in that order.
				List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg> tmp187 = obj.specialPerkScheduleTable;
				if (tmp187 == null)
				{
					tmp187 = new List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg>();
					obj.specialPerkScheduleTable = tmp187;
				}
				int num93 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg> list93 = tmp187;
					SubItemToken token93 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg item93 = Read((Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg)null, reader);
					ProtoReader.EndSubItem(token93, reader);
					list93.Add(item93);
				}
				while (reader.TryReadFieldHeader(num93));
				continue;
			}
			else if (fieldNumber == 95)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp188 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp188, reader);
					obj = tmp188;
				}
				// Field 95 fills specialPerksTable with SpecialPerksMsg records.
				List<Assets.Code.Model.Proto.Content.SpecialPerksMsg> tmp189 = obj.specialPerksTable;
				if (tmp189 == null)
				{
					tmp189 = new List<Assets.Code.Model.Proto.Content.SpecialPerksMsg>();
					obj.specialPerksTable = tmp189;
				}
				int num94 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.SpecialPerksMsg> list94 = tmp189;
					SubItemToken token94 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.SpecialPerksMsg item94 = Read((Assets.Code.Model.Proto.Content.SpecialPerksMsg)null, reader);
					ProtoReader.EndSubItem(token94, reader);
					list94.Add(item94);
				}
				while (reader.TryReadFieldHeader(num94));
				continue;
			}
			else if (fieldNumber == 96)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp190 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp190, reader);
					obj = tmp190;
				}
				// Field 96 fills starsPerLevelPerRarityTable with StarsPerRarityPerLevelMsg. The
				// member and the type order their words differently, but the field number alone
				// joins them.
				List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg> tmp191 = obj.starsPerLevelPerRarityTable;
				if (tmp191 == null)
				{
					tmp191 = new List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg>();
					obj.starsPerLevelPerRarityTable = tmp191;
				}
				int num95 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg> list95 = tmp191;
					SubItemToken token95 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg item95 = Read((Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg)null, reader);
					ProtoReader.EndSubItem(token95, reader);
					list95.Add(item95);
				}
				while (reader.TryReadFieldHeader(num95));
				continue;
			}
			else if (fieldNumber == 97)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp192 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp192, reader);
					obj = tmp192;
				}
				// Field 97 fills startingPlayerTable. When several StartingPlayerMsg records are
				// present, all of them are kept in order.
				List<Assets.Code.Model.Proto.Content.StartingPlayerMsg> tmp193 = obj.startingPlayerTable;
				if (tmp193 == null)
				{
					tmp193 = new List<Assets.Code.Model.Proto.Content.StartingPlayerMsg>();
					obj.startingPlayerTable = tmp193;
				}
				int num96 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.StartingPlayerMsg> list96 = tmp193;
					SubItemToken token96 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.StartingPlayerMsg item96 = Read((Assets.Code.Model.Proto.Content.StartingPlayerMsg)null, reader);
					ProtoReader.EndSubItem(token96, reader);
					list96.Add(item96);
				}
				while (reader.TryReadFieldHeader(num96));
				continue;
			}
			else if (fieldNumber == 98)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp194 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp194, reader);
					obj = tmp194;
				}
				// Field 98 fills storyQuestTable with the QuestMsg type also used by field 2, so
				// both quest lists are decoded by the same overload but stay separate.
				List<Assets.Code.Model.Proto.Content.QuestMsg> tmp195 = obj.storyQuestTable;
				if (tmp195 == null)
				{
					tmp195 = new List<Assets.Code.Model.Proto.Content.QuestMsg>();
					obj.storyQuestTable = tmp195;
				}
				int num97 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.QuestMsg> list97 = tmp195;
					SubItemToken token97 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.QuestMsg item97 = Read((Assets.Code.Model.Proto.Content.QuestMsg)null, reader);
					ProtoReader.EndSubItem(token97, reader);
					list97.Add(item97);
				}
				while (reader.TryReadFieldHeader(num97));
				continue;
			}
			else if (fieldNumber == 99)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp196 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp196, reader);
					obj = tmp196;
				}
				// Field 99 fills storyQuestsGroupTable with StoryQuestsGroupMsg records.
				List<Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg> tmp197 = obj.storyQuestsGroupTable;
				if (tmp197 == null)
				{
					tmp197 = new List<Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg>();
					obj.storyQuestsGroupTable = tmp197;
				}
				int num98 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg> list98 = tmp197;
					SubItemToken token98 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg item98 = Read((Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg)null, reader);
					ProtoReader.EndSubItem(token98, reader);
					list98.Add(item98);
				}
				while (reader.TryReadFieldHeader(num98));
				continue;
			}
			else if (fieldNumber == 100)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp198 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp198, reader);
					obj = tmp198;
				}
				// Field 100 fills timeLimitedLureTable. Its TimeLimitedLureMsg rows are separate
				// from the LureMsg rows of field 50.
				List<Assets.Code.Model.Proto.Content.TimeLimitedLureMsg> tmp199 = obj.timeLimitedLureTable;
				if (tmp199 == null)
				{
					tmp199 = new List<Assets.Code.Model.Proto.Content.TimeLimitedLureMsg>();
					obj.timeLimitedLureTable = tmp199;
				}
				int num99 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TimeLimitedLureMsg> list99 = tmp199;
					SubItemToken token99 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.TimeLimitedLureMsg item99 = Read((Assets.Code.Model.Proto.Content.TimeLimitedLureMsg)null, reader);
					ProtoReader.EndSubItem(token99, reader);
					list99.Add(item99);
				}
				while (reader.TryReadFieldHeader(num99));
				continue;
			}
			else if (fieldNumber == 101)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp200 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp200, reader);
					obj = tmp200;
				}
				// Field 101 fills timedBoosterTable with TimedBoosterMsg records, kept apart from
				// boosterTable under field 7.
				List<Assets.Code.Model.Proto.Content.TimedBoosterMsg> tmp201 = obj.timedBoosterTable;
				if (tmp201 == null)
				{
					tmp201 = new List<Assets.Code.Model.Proto.Content.TimedBoosterMsg>();
					obj.timedBoosterTable = tmp201;
				}
				int num100 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TimedBoosterMsg> list100 = tmp201;
					SubItemToken token100 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.TimedBoosterMsg item100 = Read((Assets.Code.Model.Proto.Content.TimedBoosterMsg)null, reader);
					ProtoReader.EndSubItem(token100, reader);
					list100.Add(item100);
				}
				while (reader.TryReadFieldHeader(num100));
				continue;
			}
			else if (fieldNumber == 102)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp202 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp202, reader);
					obj = tmp202;
				}
				// Field 102 fills tutorialAfterPlayerStateTable, the first of the tutorial tables
				// 102 to 106.
				List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg> tmp203 = obj.tutorialAfterPlayerStateTable;
				if (tmp203 == null)
				{
					tmp203 = new List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg>();
					obj.tutorialAfterPlayerStateTable = tmp203;
				}
				int num101 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg> list101 = tmp203;
					SubItemToken token101 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg item101 = Read((Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg)null, reader);
					ProtoReader.EndSubItem(token101, reader);
					list101.Add(item101);
				}
				while (reader.TryReadFieldHeader(num101));
				continue;
			}
			else if (fieldNumber == 103)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp204 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp204, reader);
					obj = tmp204;
				}
				// Field 103 fills tutorialDuelEndTable with TutorialDuelEndMsg records.
				List<Assets.Code.Model.Proto.Content.TutorialDuelEndMsg> tmp205 = obj.tutorialDuelEndTable;
				if (tmp205 == null)
				{
					tmp205 = new List<Assets.Code.Model.Proto.Content.TutorialDuelEndMsg>();
					obj.tutorialDuelEndTable = tmp205;
				}
				int num102 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialDuelEndMsg> list102 = tmp205;
					SubItemToken token102 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.TutorialDuelEndMsg item102 = Read((Assets.Code.Model.Proto.Content.TutorialDuelEndMsg)null, reader);
					ProtoReader.EndSubItem(token102, reader);
					list102.Add(item102);
				}
				while (reader.TryReadFieldHeader(num102));
				continue;
			}
			else if (fieldNumber == 104)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp206 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp206, reader);
					obj = tmp206;
				}
				// Field 104 fills tutorialDuelStartTable. It follows the duel end table only
				// because its member name sorts after it.
				List<Assets.Code.Model.Proto.Content.TutorialDuelStartMsg> tmp207 = obj.tutorialDuelStartTable;
				if (tmp207 == null)
				{
					tmp207 = new List<Assets.Code.Model.Proto.Content.TutorialDuelStartMsg>();
					obj.tutorialDuelStartTable = tmp207;
				}
				int num103 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialDuelStartMsg> list103 = tmp207;
					SubItemToken token103 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.TutorialDuelStartMsg item103 = Read((Assets.Code.Model.Proto.Content.TutorialDuelStartMsg)null, reader);
					ProtoReader.EndSubItem(token103, reader);
					list103.Add(item103);
				}
				while (reader.TryReadFieldHeader(num103));
				continue;
			}
			else if (fieldNumber == 105)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp208 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp208, reader);
					obj = tmp208;
				}
				// Field 105 fills tutorialFishTable with TutorialFishMsg records.
				List<Assets.Code.Model.Proto.Content.TutorialFishMsg> tmp209 = obj.tutorialFishTable;
				if (tmp209 == null)
				{
					tmp209 = new List<Assets.Code.Model.Proto.Content.TutorialFishMsg>();
					obj.tutorialFishTable = tmp209;
				}
				int num104 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialFishMsg> list104 = tmp209;
					SubItemToken token104 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.TutorialFishMsg item104 = Read((Assets.Code.Model.Proto.Content.TutorialFishMsg)null, reader);
					ProtoReader.EndSubItem(token104, reader);
					list104.Add(item104);
				}
				while (reader.TryReadFieldHeader(num104));
				continue;
			}
			else if (fieldNumber == 106)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp210 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp210, reader);
					obj = tmp210;
				}
				// Field 106 fills tutorialTable. With headers 106, 107, the look-ahead stops at
				// 107 and the outer loop sends that header to the final table branch.
				List<Assets.Code.Model.Proto.Content.TutorialMsg> tmp211 = obj.tutorialTable;
				if (tmp211 == null)
				{
					tmp211 = new List<Assets.Code.Model.Proto.Content.TutorialMsg>();
					obj.tutorialTable = tmp211;
				}
				int num105 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialMsg> list105 = tmp211;
					SubItemToken token105 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.TutorialMsg item105 = Read((Assets.Code.Model.Proto.Content.TutorialMsg)null, reader);
					ProtoReader.EndSubItem(token105, reader);
					list105.Add(item105);
				}
				while (reader.TryReadFieldHeader(num105));
				continue;
			}
			else if (fieldNumber == 107)
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp212 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp212, reader);
					obj = tmp212;
				}
				// Field 107 fills windowIntroductionTable, the highest known number. A header
				// above 107 goes to the extension branch below.
				List<Assets.Code.Model.Proto.Content.WindowIntroductionMsg> tmp213 = obj.windowIntroductionTable;
				if (tmp213 == null)
				{
					tmp213 = new List<Assets.Code.Model.Proto.Content.WindowIntroductionMsg>();
					obj.windowIntroductionTable = tmp213;
				}
				int num106 = reader.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.WindowIntroductionMsg> list106 = tmp213;
					SubItemToken token106 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.WindowIntroductionMsg item106 = Read((Assets.Code.Model.Proto.Content.WindowIntroductionMsg)null, reader);
					ProtoReader.EndSubItem(token106, reader);
					list106.Add(item106);
				}
				while (reader.TryReadFieldHeader(num106));
				continue;
			}
			else
			{
				// A number without a branch, such as 108, still creates the model first, because
				// the unknown field's bytes are stored on the model.
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp214 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
					ProtoReader.NoteObject(tmp214, reader);
					obj = tmp214;
				}
				// Reads the unknown field's payload according to its wire type and stores it on
				// obj, so the loop resumes at the next header. Without this call the payload would
				// stay unread, and the next header would be parsed from the middle of it.
				reader.AppendExtensionData(obj);
			}
		// This runs when no field was handled at all, for example with an empty byte range. The
		// model is created here and registered in the same way as in the branches.
		if (obj == null)
		{
			Assets.Code.Model.Proto.Content.GameModelCoreMsg tmp215 = new Assets.Code.Model.Proto.Content.GameModelCoreMsg();
			ProtoReader.NoteObject(tmp215, reader);
			obj = tmp215;
		}
		// Returns the model that was passed in when there was one, otherwise the one created
		// during the read. The result is never null.
		return obj;
	}
}
