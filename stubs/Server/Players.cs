// Stand-in for the game's server, its player store: one small in-memory player an auth id, who
// starts in the content model's initial fishery with its gear and default lure. Each part of the
// game has its answers in a file of its own (Players.<Part>.cs); a request about what this player
// has none of (XRequest) gets its XReply empty; other requests get the game's own ServerError reply.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using Timer = System.Threading.Timer;
using Timeout = System.Threading.Timeout;
using Assets.Code;
using Assets.Code.Managers;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		private byte[] model = ContentManager.GetCachedContent();
		private GameModelCoreMsg content;
		private readonly Dictionary<string, Player> byAuthId = new Dictionary<string, Player>();
		private readonly Dictionary<string, Player> bySession = new Dictionary<string, Player>();
		private readonly List<KeyValuePair<string, IExtensible>> pushes = new List<KeyValuePair<string, IExtensible>>();
		private readonly List<Timer> timers = new List<Timer>();
		private Action<string, IExtensible> send = delegate { };
		private bool answering;

		public Players()
		{
			content = ProtoUtils.DecodeMessage<GameModelCoreMsg>(model);
			OpenClans();
			WatchContent();
		}

		// Answers a request: write gets the reply, then the messages that answering it made due, among
		// them a level that the answer's experience reached (a catch's, a fusion's, a reward's).
		public void Answer(string session, IExtensible request, Action<IExtensible> write, Action<string, IExtensible> send)
		{
			lock (this)
			{
				this.send = send;
				answering = true;
				Player player;
				bySession.TryGetValue(session, out player);
				int level = player == null ? 0 : player.Level;
				IExtensible reply = Reply(session, request);
				if (player != null) LevelUp(player, level);
				Specify(reply);
				write(reply);
				answering = false;
				foreach (var push in pushes) send(push.Key, push.Value);
				pushes.Clear();
			}
		}

		// Sends a message on its own to each session of the player, as a server does; while a request
		// is answered, after its reply.
		internal void Push(Player player, IExtensible message)
		{
			Specify(message);
			foreach (string session in bySession.Where(s => s.Value == player).Select(s => s.Key).ToList())
			{
				if (answering) pushes.Add(new KeyValuePair<string, IExtensible>(session, message));
				else send(session, message);
			}
		}

		// Runs an action on the player store after some seconds (a duel's next step, an event's end).
		internal void Later(double seconds, Action action)
		{
			lock (timers) timers.Add(new Timer(_ => { lock (this) action(); }, null, (int)(seconds * 1000), Timeout.Infinite));
		}

		// Stops the timed actions, as the server stops.
		internal void Stop()
		{
			lock (timers) timers.ForEach(timer => timer.Dispose());
		}

		// Marks each optional field that holds a value as specified, so that the game's serializer writes it.
		private static void Specify(object message)
		{
			foreach (PropertyInfo property in message.GetType().GetProperties())
			{
				object value = property.GetIndexParameters().Length == 0 ? property.GetValue(message) : null;
				if (value == null || value is string || property.PropertyType.IsValueType)
				{
					bool set = value != null && !(value is string text && text.Length == 0) && !value.Equals(property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null);
					if (set) message.GetType().GetProperty(property.Name + "Specified")?.SetValue(message, true);
				}
				else if (value is IList list) foreach (object item in list) { if (item is IExtensible) Specify(item); }
				else if (value is IExtensible) Specify(value);
			}
		}

		private IExtensible Reply(string session, IExtensible request)
		{
			Player player;
			bySession.TryGetValue(session, out player);
			switch (request)
			{
				case Hello hello:
					return new HelloReply
					{
						isVersionCurrent = hello.versionCode >= LowestVersion,
						authId = hello.needsAuthId ? Guid.NewGuid().ToString("N") : null
					};
				case LoginRequest login:
					return Login(session, login);
				case MultiMessageRequest multi:
					return Multi(multi.requests.Select(part => Reply(session, ProtoUtils.DecodeMessage(ProtoUtils.GetTypeForCode((int)part.code), part.data))).ToArray());
				case MyProfileRequest _ when player != null:
					return new MyProfileReply { playerInfo = player.Info(), CurrentChampionshipInfo = new CurrentChampionshipInfo(), clanNotificationInfo = new ClanNotificationInfo(), unreadInboxMessagesCount = player.UnreadInboxMessages, unreadInboxMessagesCountSpecified = true };
				case RefreshRequest _ when player != null:
					return Multi(player.Info(), new RefreshReply());
				case ClaimRewardPartRequest claim when player != null && player.Claim(claim):
					return Changed(player, new ClaimRewardPartReply { claimedRewardId = claim.rewardId, claimedPartId = claim.partId });
			}
			IExtensible answer = player == null ? null : AnswerTutorial(player, request) ?? AnswerSession(player, request) ?? AnswerProfile(player, request) ?? AnswerFishing(player, request)
				?? AnswerCards(player, request) ?? AnswerShop(player, request) ?? AnswerDuels(player, request) ?? AnswerEvents(player, request)
				?? AnswerClans(player, request);
			if (answer != null) return answer;
			Type replyType = request.GetType().Assembly.GetType(request.GetType().FullName.Replace("Request", "Reply"));
			if (player != null && replyType != null && replyType != request.GetType()) return (IExtensible)Activator.CreateInstance(replyType);
			return new ServerError { type = player == null ? "NOT_LOGGED_IN" : "NOT_SERVED", message = request.GetType().Name + " is not served by the server stand-in" };
		}

		// Tells each part of the game of a catch (a quest's goal, a gear's proficiency, a duel, an event's score).
		private void Caught(Player player, FishInstance fish)
		{
			CaughtProfile(player, fish);
			CaughtCards(player, fish);
			CaughtShop(player, fish);
			CaughtDuels(player, fish);
			CaughtEvents(player, fish);
			CaughtTutorial(player, fish);
		}

		partial void CaughtProfile(Player player, FishInstance fish);
		partial void CaughtCards(Player player, FishInstance fish);
		partial void CaughtShop(Player player, FishInstance fish);
		partial void CaughtDuels(Player player, FishInstance fish);
		partial void CaughtEvents(Player player, FishInstance fish);
		partial void CaughtTutorial(Player player, FishInstance fish);
		partial void LoggedInEvents(Player player);

		// A reply with the player's new PlayerInfo before it, as after each change.
		private static MultiMessageReply Changed(Player player, IExtensible reply)
		{
			return Multi(player.Info(), reply);
		}

		private static MultiMessageReply Multi(params IExtensible[] replies)
		{
			var multi = new MultiMessageReply();
			foreach (IExtensible reply in replies)
			{
				Specify(reply);
				multi.replies.Add(new SerializedMessage { code = (uint)ProtoUtils.GetCodeForType(reply.GetType()), data = ProtoUtils.EncodeMessage(reply) });
			}
			return multi;
		}

		private LoginReply Login(string session, LoginRequest login)
		{
			Player player = null;
			bool registration = login.authId == null || !byAuthId.TryGetValue(login.authId, out player);
			if (registration)
			{
				player = new Player("player-" + (byAuthId.Count + 1), content);
				if (login.authId != null) byAuthId[login.authId] = player;
			}
			Supersede(player, session);
			bySession[session] = player;
			LoggedInEvents(player);
			return LoggedIn(player, login, Consent(player, login, new LoginReply
			{
				playerId = player.Id,
				registration = registration,
				modelMD5 = Hash(model),
				playerNumber = byAuthId.Count
			}));
		}

		// The hex MD5 of the model file, as ContentManager hashes it.
		private static string Hash(byte[] data)
		{
			return string.Concat(MD5.HashData(data).Select(b => b.ToString("x2")));
		}
	}

	public partial class Player
	{
		public readonly string Id;
		private GameModelCoreMsg content;
		private readonly string name;
		private string fisheryId;
		private readonly string gearId;
		private readonly string leagueId;
		private readonly Dictionary<ResourceType, long> resources = new Dictionary<ResourceType, long>
		{
			{ ResourceType.SOFT_CURRENCY, 1000 }, { ResourceType.HARD_CURRENCY, 50 }, { ResourceType.EXPERIENCE, 0 }
		};
		private readonly List<Lure> lures = new List<Lure>();
		private readonly Dictionary<long, ClaimableReward> rewards = new Dictionary<long, ClaimableReward>();
		private static long lastRewardId;

		public Player(string id, GameModelCoreMsg content)
		{
			Id = id;
			this.content = content;
			SettingsMsg settings = content.settingsTable[0];
			FisheryMsg fishery = content.fisheryTable.First(f => f.id == settings.initialFisheryId);
			name = settings.defaultPlayerName;
			fisheryId = fishery.id;
			gearId = fishery.eqId;
			leagueId = content.leagueTable.OrderBy(l => l.pointRange.min).First().id;
			lures.Add(new Lure { id = fishery.defaultLure, amount = 1 });
		}

		// Pays a price's first entry (the default price) when the player has enough; false, and nothing paid, when not.
		public bool Pay(Price price)
		{
			SinglePrice first = price == null ? null : price.prices.FirstOrDefault();
			if (first == null) return true;
			if (resources[first.resource] < first.price) return false;
			resources[first.resource] -= first.price;
			return true;
		}

		// Adds a reward part's resources and lures to the player, and what the other parts add.
		public void Give(ClaimableRewardPart part)
		{
			foreach (ClaimableRewardResourceItem resource in part.resources) resources[resource.type] += resource.amount;
			foreach (ClaimableRewardItem item in part.lures)
			{
				Lure lure = lures.FirstOrDefault(l => l.id == item.id);
				if (lure == null) lures.Add(new Lure { id = item.id, level = 1, amount = (uint)item.amount, isNew = true });
				else lure.amount += (uint)item.amount;
			}
			GiveItems(part);
		}

		partial void GiveItems(ClaimableRewardPart part);

		// The content that the game was last given: the player's answers rest on it.
		public GameModelCoreMsg Content
		{
			get { return content; }
			set { content = value; }
		}

		// A reward that the player claims part by part: numbered, its parts numbered from 1, kept until claimed.
		public ClaimableReward Reward(ClaimableReward reward)
		{
			reward.id = ++lastRewardId;
			int partId = 0;
			foreach (ClaimableRewardPart part in Parts(reward)) part.id = ++partId;
			rewards[reward.id] = reward;
			return reward;
		}

		// Gives a part of a kept reward (with the lures drafted for it) once; false when there is no such part to claim.
		public bool Claim(ClaimRewardPartRequest claim)
		{
			ClaimableReward reward;
			ClaimableRewardPart part = rewards.TryGetValue(claim.rewardId, out reward) ? Parts(reward).FirstOrDefault(p => p.id == claim.partId) : null;
			if (part == null || part.isClaimed) return false;
			part.isClaimed = true;
			part.lures.AddRange(claim.draftedLures.Select(draft => new ClaimableRewardItem { id = draft.lure, amount = part.draftLures.First(d => d.draftId == draft.draftId).amount }));
			Give(part);
			if (Parts(reward).All(p => p.isClaimed)) rewards.Remove(reward.id);
			return true;
		}

		private static IEnumerable<ClaimableRewardPart> Parts(ClaimableReward reward)
		{
			return new[] { reward.mainPart }.Where(part => part != null).Concat(reward.boosters).Concat(reward.randomLures);
		}

		public PlayerInfo Info()
		{
			var info = new PlayerInfo
			{
				generalInfo = new PlayerGeneralInfo { id = Id, name = name, leagueId = leagueId, level = Level },
				backpack = new Backpack(),
				gears = new GearsInfo { refreshTime = 3600 },
				equipment = new Equipment { gearId = gearId, ending = lures[0].id },
				duelBoosterInfo = new DuelBoosterInfo(),
				currentFishery = fisheryId,
				lastUnlockedFishery = fisheryId
			};
			info.resources.AddRange(resources.Select(r => new Resource { type = r.Key, value = r.Value }));
			info.backpack.lures.AddRange(lures);
			info.gears.gears.Add(new Gear { id = gearId });
			info.fisheries.Add(new Fishery { fisheryId = fisheryId, gearInfo = new GearSimpleInfo { gearId = gearId, level = 1 }, storyQuest = new StoryQuestInfo() });
			InfoSession(info);
			InfoFishing(info);
			InfoProfile(info);
			InfoCards(info);
			InfoShop(info);
			InfoDuels(info);
			InfoEvents(info);
			InfoClans(info);
			InfoTutorial(info);
			return info;
		}

		partial void InfoSession(PlayerInfo info);
		partial void InfoProfile(PlayerInfo info);
		partial void InfoFishing(PlayerInfo info);
		partial void InfoCards(PlayerInfo info);
		partial void InfoShop(PlayerInfo info);
		partial void InfoDuels(PlayerInfo info);
		partial void InfoEvents(PlayerInfo info);
		partial void InfoClans(PlayerInfo info);
		partial void InfoTutorial(PlayerInfo info);
	}
}
