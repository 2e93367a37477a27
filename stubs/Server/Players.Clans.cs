// Stand-in for the game's server, its answers about clans and the account link. It keeps the clans that
// players create and two of its own from its start, whose members are stand-in players of its own: an open clan
// that takes a player at once and an invite-only one that keeps his application. Each change of a clan's wall
// (a chat, an ask for lures, a donation, a member who joins or leaves) is sent to its members as a
// ClanWallUpdateMessage; the stand-in members fill a player's ask a few seconds after it is made, and the
// player is told who gave with a ClanDonationGrantedMessage. Clans rank by their members' duel trophies.
// Account links: the sign-in stand-ins never sign in, so no link request ever comes.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using ProtoBuf;
using ClanType = Assets.Code.Model.ClanType;
using ClanRole = Assets.Code.Model.ClanRole;
using ClanChestStatus = Assets.Code.Model.ClanChestStatus;

namespace Server
{
	public partial class Players
	{
		private const int AskFilledSeconds = 3;
		private readonly List<Clan> clans = new List<Clan>();
		private long lastClanId, lastWallOrder;

		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerClans(Player player, IExtensible request)
		{
			Clan clan = player.clan;
			switch (request)
			{
				case GetInitClanListForPlayerRequest _:
					var init = new GetInitClanListForPlayerReply();
					init.clans.AddRange(clans.Where(c => c != clan).Select(c => c.Info(player)));
					return init;
				case SearchForClanRequest search:
					var found = new SearchForClanReply();
					found.clans.AddRange(clans.Where(c => c.Matches(search)).Select(c => c.Info(player)));
					return found;
				case DetailedClanInfoRequest detail:
					Clan shown = clans.FirstOrDefault(c => c.Id == detail.clanId);
					return shown == null ? NoClan(detail.clanId) : new DetailedClanInfoReply { info = shown.Detail(player) };
				case GetMyClanInfoRequest _:
					return new GetMyClanInfoReply { info = clan?.Detail(player), timeToNextLureRequest = player.SecondsToNextAsk, chest = clan == null ? null : Chest() };
				case GetClanApplicationsRequest _:
					return new GetClanApplicationsReply { status = clan == null ? GetClanApplicationsReply.Status.PLAYER_NO_CLAN : GetClanApplicationsReply.Status.OK, info = clan?.Detail(player) };
				case GetClanRankingRequest _:
					List<Clan> ranked = clans.OrderByDescending(c => c.Trophies).ToList();
					var ranking = new GetClanRankingReply { myClanPlace = ranked.IndexOf(clan) + 1, myClanTrophies = clan == null ? 0 : clan.Trophies };
					ranking.entries.AddRange(ranked.Select((c, i) => new ClanRankingEntry { info = c.Info(player), place = i + 1, trophies = c.Trophies }));
					return ranking;
				case GetClanWallRequest _:
					return clan == null ? new ClanWallUpdateMessage() : clan.Wall(player);
				case CreateClanRequest create:
					return CreateClan(player, create);
				case ApplyToClanRequest apply:
					Clan applied = clans.FirstOrDefault(c => c.Id == apply.clanId);
					if (applied == null) return NoClan(apply.clanId);
					if (applied.Type == ClanType.Invite)
						return new ApplyToClanReply { status = applied.Applicants.Add(player) ? ApplyToClanReply.Status.STATUS_APPLIED : ApplyToClanReply.Status.STATUS_ALREADY_APPLIED };
					Join(player, applied, ClanRole.Member);
					return Changed(player, new ApplyToClanReply { status = ApplyToClanReply.Status.JOINED, info = applied.Detail(player) });
				case EditClanRequest edit when clan != null:
					clan.Badge = edit.badge;
					clan.Location = edit.location;
					clan.Description = edit.description;
					clan.Type = (ClanType)edit.type;
					clan.RequiredTrophies = edit.requiredTrophiesAmount;
					return Changed(player, new EditClanReply { status = EditClanReply.Status.Success, info = clan.Detail(player) });
				case LeaveClanRequest _:
					if (clan == null) return new LeaveClanReply { status = LeaveClanReply.Status.ERROR_NOT_IN_CLAN };
					player.clan = null;
					clan.Members.Remove(player);
					if (clan.Members.Count == 0) clans.Remove(clan);
					else Post(clan, new ClanAnnouncement { author = player.Info().generalInfo, subject = player.Info().generalInfo, type = ClanAnnouncement.Type.LEAVE });
					return Changed(player, new LeaveClanReply { status = LeaveClanReply.Status.OK });
				case SendClanChatRequest chat when clan != null:
					Post(clan, new ClanChatInfo { author = player.Info().generalInfo, authorRole = player.clanRole, message = chat.chat });
					return new SendClanChatReply { result = true };
				case CreateClanLureAskRequest ask when clan != null:
					return Ask(player, clan, ask.lureId);
				case SendClanDonationRequest donation when clan != null:
					ClanDonationsInfo asked = clan.Asks.FirstOrDefault(a => a.requestId == donation.requestId);
					Lure spare = asked == null ? null : player.Lure(asked.lureId);
					if (spare == null || spare.amount < 2 || asked.closed || asked.author.id == player.Id) return new SendClanDonationReply();
					spare.amount--;
					Donate(clan, asked, player);
					DonationRewardMsg rewarded = content.clanSettingsTable[0].donationRewards.FirstOrDefault(r => r.id == content.lureTable.First(l => l.id == asked.lureId).rank.ToString());
					ClaimableReward reward = rewarded == null ? null : player.Claimable(rewarded.rewardId);
					if (reward != null) player.Give(reward.mainPart);
					return Changed(player, new SendClanDonationReply { result = true, reward = reward });
				default:
					return null;
			}
		}

		// The stand-in's own clans, made at its start: an open one with an ask for the first lure of the content, and an invite-only one.
		private void OpenClans()
		{
			SettingsMsg settings = content.settingsTable[0];
			string[] names = { "Pike Hunters", "Carp Club" };
			for (int i = 0; i < names.Length; i++)
			{
				var clan = new Clan { Id = ++lastClanId, Name = names[i], Badge = content.clanAvatarTable[i % content.clanAvatarTable.Count].id, Location = content.countryList[i % content.countryList.Count].id, Limit = content.clanSettingsTable[0].clanSize, Type = i == 0 ? ClanType.Open : ClanType.Invite };
				clans.Add(clan);
				for (int j = 0; j < 2 - i; j++)
					Join(new Player("clanmate-" + clan.Id + "-" + (j + 1), content) { mateName = settings.defaultPlayerName + " " + (char)('A' + 2 * i + j) }, clan, j == 0 ? ClanRole.Leader : ClanRole.Member);
			}
			Ask(clans[0].Members.Last(), clans[0], content.lureTable[0].id);
		}

		private static ServerError NoClan(long id)
		{
			return new ServerError { type = "NO_SUCH_CLAN", message = "No clan " + id };
		}

		private IExtensible CreateClan(Player player, CreateClanRequest create)
		{
			ClanSettingsMsg settings = content.clanSettingsTable[0];
			SinglePriceModelMsg single = settings.createPrice.prices.FirstOrDefault(p => p.id == create.priceId);
			var price = new Price();
			if (single != null) price.prices.Add(new SinglePrice { id = single.id, price = single.price, resource = (ResourceType)Enum.Parse(typeof(ResourceType), single.resource.ToString()) });
			if (player.clan != null || single == null || create.name.Length < settings.clanNameLength.min || !player.Pay(price)) return new ServerError { type = "CLAN_NOT_CREATED", message = "The clan " + create.name + " is not created" };
			var clan = new Clan { Id = ++lastClanId, Name = create.name, Badge = create.badge, Location = create.location, Description = create.description, Type = create.type, RequiredTrophies = create.requiredTrophiesAmount, Limit = settings.clanSize };
			clans.Add(clan);
			Join(player, clan, ClanRole.Leader);
			return Changed(player, new CreateClanReply { status = CreateClanReply.Status.OK, playerClanInfo = clan.Detail(player) });
		}

		private void Join(Player player, Clan clan, ClanRole role)
		{
			player.clan = clan;
			player.clanRole = role;
			clan.Members.Add(player);
			clan.Applicants.Remove(player);
			Push(player, Chest());
			Post(clan, new ClanAnnouncement { author = player.Info().generalInfo, subject = player.Info().generalInfo, type = ClanAnnouncement.Type.JOIN });
		}

		// The clan's chest: the content's first, not yet open; the next one comes after the settings' cooldown.
		private ClanChestInfo Chest()
		{
			return new ClanChestInfo { chestId = content.clanChestTable[0].id, status = ClanChestStatus.Approaching, timeToNext = content.clanSettingsTable[0].clanChestCooldown };
		}

		// Asks the clan for lures of one kind, as many as the asker's league lets him ask for that rarity; the stand-in members fill it a little later.
		private CreateClanLureAskReply Ask(Player player, Clan clan, string lureId)
		{
			ClanLureRequestsModelMsg limits = content.leagueTable.First(l => l.id == player.Info().generalInfo.leagueId).clanLureRequests;
			string rarity = content.lureTable.First(l => l.id == lureId).rank.ToString();
			ClanLureRequestLimitsPerRarityMsg limit = limits.limitsPerRarity.FirstOrDefault(l => l.id == rarity);
			if (limit == null || limit.requestAmount <= 0) return new CreateClanLureAskReply();
			var ask = new ClanDonationsInfo { author = player.Info().generalInfo, requestId = lastWallOrder + 1, lureId = lureId, limit = limit.requestAmount };
			Post(clan, ask);
			player.nextAsk = DateTime.UtcNow.AddSeconds(limits.requestCooldownInSeconds);
			if (player.mateName == null)
				Later(AskFilledSeconds, () => { foreach (Player mate in clan.Members.Where(m => m.mateName != null && !ask.closed)) Donate(clan, ask, mate); });
			return new CreateClanLureAskReply { result = true, requestInfo = new DonateRequestInfo { timeToNext = player.SecondsToNextAsk } };
		}

		// A member gives one lure to an ask: its asker gets it, and when the ask is filled he is told who gave.
		private void Donate(Clan clan, ClanDonationsInfo ask, Player giver)
		{
			Player asker = clan.Members.FirstOrDefault(m => m.Id == ask.author.id);
			giver.clanDonations++;
			clan.Gifts.Add(new KeyValuePair<long, string>(ask.requestId, giver.Info().generalInfo.name));
			ask.closed = ++ask.currentGiven >= ask.limit;
			if (asker != null)
			{
				asker.Give(new ClaimableRewardPart { lures = { new ClaimableRewardItem { id = ask.lureId, amount = 1 } } });
				Push(asker, asker.Info());
			}
			if (ask.closed && asker != null)
			{
				var granted = new ClanDonationGrantedMessage { lureId = ask.lureId };
				granted.givers.AddRange(clan.Gifts.Where(g => g.Key == ask.requestId).GroupBy(g => g.Value).Select(g => new DonationGiverInfo { name = g.Key, amount = g.Count() }));
				Push(asker, granted);
			}
			PushWall(clan);
		}

		// Adds an entry to the clan's wall, and sends the wall to its members.
		private void Post(Clan clan, IExtensible entry)
		{
			long order = ++lastWallOrder;
			clan.Posted[order] = DateTime.UtcNow;
			switch (entry)
			{
				case ClanChatInfo chat: chat.orderNo = order; clan.Chats.Add(chat); break;
				case ClanDonationsInfo ask: ask.orderNo = order; clan.Asks.Add(ask); break;
				case ClanAnnouncement announcement: announcement.orderNo = order; clan.Announcements.Add(announcement); break;
			}
			PushWall(clan);
		}

		private void PushWall(Clan clan)
		{
			foreach (Player member in clan.Members) Push(member, clan.Wall(member));
		}
	}

	public partial class Player
	{
		internal Clan clan;
		internal ClanRole clanRole;
		internal int clanDonations;
		internal DateTime nextAsk;
		internal string mateName;

		internal Lure Lure(string id)
		{
			return lures.FirstOrDefault(l => l.id == id);
		}

		internal int SecondsToNextAsk
		{
			get { return Math.Max(0, (int)(nextAsk - DateTime.UtcNow).TotalSeconds); }
		}

		partial void InfoClans(PlayerInfo info)
		{
			info.generalInfo.name = mateName ?? info.generalInfo.name;
			if (clan == null) return;
			info.generalInfo.clanName = clan.Name;
			info.generalInfo.clanId = clan.Id;
			info.generalInfo.clanBadge = clan.Badge;
		}
	}

	// A clan the stand-in keeps: its members, the players who applied, its wall and who gave to each ask.
	public class Clan
	{
		public long Id;
		public string Name, Description;
		public int Badge, Location, Limit, RequiredTrophies;
		public ClanType Type;
		public readonly List<Player> Members = new List<Player>();
		public readonly HashSet<Player> Applicants = new HashSet<Player>();
		public readonly List<ClanChatInfo> Chats = new List<ClanChatInfo>();
		public readonly List<ClanDonationsInfo> Asks = new List<ClanDonationsInfo>();
		public readonly List<ClanAnnouncement> Announcements = new List<ClanAnnouncement>();
		public readonly List<KeyValuePair<long, string>> Gifts = new List<KeyValuePair<long, string>>();
		public readonly Dictionary<long, DateTime> Posted = new Dictionary<long, DateTime>();

		// The clan's trophies are its members' duel trophies.
		public int Trophies
		{
			get { return Members.Sum(m => m.Trophies); }
		}

		public ClanInfo Info(Player viewer)
		{
			return new ClanInfo { id = Id, name = Name, badge = Badge, location = Location, members = Members.Count, membersLimit = Limit, trophies = Trophies, description = Description, type = Type, applicationSend = Applicants.Contains(viewer) };
		}

		public DetailedClanInfo Detail(Player viewer)
		{
			var detail = new DetailedClanInfo { overallInfo = Info(viewer), donationsByWeek = Members.Sum(m => m.clanDonations), requiredTrophies = RequiredTrophies };
			detail.members.AddRange(Members.Select((m, i) => new ClanMemberInfo { place = i + 1, role = m.clanRole, donations = m.clanDonations, info = m.Info().generalInfo }));
			return detail;
		}

		public bool Matches(SearchForClanRequest search)
		{
			return (string.IsNullOrEmpty(search.name) || Name.IndexOf(search.name, StringComparison.OrdinalIgnoreCase) >= 0)
				&& (!search.locationSpecified || search.location == Location)
				&& (!search.minNumberOfPlayersSpecified || Members.Count >= search.minNumberOfPlayers)
				&& (!search.maxNumberOfPlayersSpecified || Members.Count <= search.maxNumberOfPlayers)
				&& (!search.minClanTrophiesSpecified || Trophies >= search.minClanTrophies);
		}

		// The wall as the viewer sees it: the time since each entry, and the asks that he can give to.
		public ClanWallUpdateMessage Wall(Player viewer)
		{
			var wall = new ClanWallUpdateMessage();
			wall.chats.AddRange(Chats);
			wall.donations.AddRange(Asks);
			wall.announcements.AddRange(Announcements);
			wall = ProtoUtils.DecodeMessage<ClanWallUpdateMessage>(ProtoUtils.EncodeMessage(wall));
			DateTime now = DateTime.UtcNow;
			wall.chats.ForEach(c => c.secondsSinceCreation = (int)(now - Posted[c.orderNo]).TotalSeconds);
			wall.announcements.ForEach(a => a.secondsSinceCreation = (int)(now - Posted[a.orderNo]).TotalSeconds);
			foreach (ClanDonationsInfo ask in wall.donations)
			{
				ask.secondsSinceCreation = (int)(now - Posted[ask.orderNo]).TotalSeconds;
				Lure lure = viewer.Lure(ask.lureId);
				ask.spareLures = lure == null ? 0 : Math.Max(0, (int)lure.amount - 1);
				ask.available = !ask.closed && ask.author.id != viewer.Id;
			}
			return wall;
		}
	}
}
