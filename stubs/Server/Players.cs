// Stand-in for the game's server, its player store: one small in-memory player an auth id, who
// starts in the content model's initial fishery with its gear and default lure. A request about
// what this player has none of (XRequest: challenges, clans, events...) gets its XReply empty;
// other requests get the game's own ServerError reply.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using Assets.Code;
using Assets.Code.Managers;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using ProtoBuf;

namespace Server
{
	public class Players
	{
		private readonly byte[] model = ContentManager.GetCachedContent();
		private readonly GameModelCoreMsg content;
		private readonly Dictionary<string, Player> byAuthId = new Dictionary<string, Player>();
		private readonly Dictionary<string, Player> bySession = new Dictionary<string, Player>();

		public Players()
		{
			content = ProtoUtils.DecodeMessage<GameModelCoreMsg>(model);
		}

		public IExtensible Answer(string session, IExtensible request)
		{
			lock (this)
			{
				IExtensible reply = Reply(session, request);
				Specify(reply);
				return reply;
			}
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
						isVersionCurrent = hello.versionCode >= Config.VersionCode,
						authId = hello.needsAuthId ? Guid.NewGuid().ToString("N") : null
					};
				case LoginRequest login:
					return Login(session, login);
				case MultiMessageRequest multi:
					return Multi(multi.requests.Select(part => Reply(session, ProtoUtils.DecodeMessage(ProtoUtils.GetTypeForCode((int)part.code), part.data))).ToArray());
				case MyProfileRequest _ when player != null:
					return new MyProfileReply { playerInfo = player.Info(), CurrentChampionshipInfo = new CurrentChampionshipInfo(), clanNotificationInfo = new ClanNotificationInfo(), unreadInboxMessagesCountSpecified = true };
				case RefreshRequest _ when player != null:
					return Multi(player.Info(), new RefreshReply());
				default:
					Type replyType = request.GetType().Assembly.GetType(request.GetType().FullName.Replace("Request", "Reply"));
					if (player != null && replyType != null && replyType != request.GetType()) return (IExtensible)Activator.CreateInstance(replyType);
					return new ServerError { type = player == null ? "NOT_LOGGED_IN" : "NOT_SERVED", message = request.GetType().Name + " is not served by the server stand-in" };
			}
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
			bySession[session] = player;
			return new LoginReply
			{
				playerId = player.Id,
				registration = registration,
				modelMD5 = Hash(model),
				playerNumber = byAuthId.Count
			};
		}

		// The hex MD5 of the model file, as ContentManager hashes it.
		private static string Hash(byte[] data)
		{
			return string.Concat(MD5.HashData(data).Select(b => b.ToString("x2")));
		}
	}

	public class Player
	{
		public readonly string Id;
		private readonly string name;
		private readonly string fisheryId;
		private readonly string gearId;
		private readonly string leagueId;
		private readonly Dictionary<ResourceType, long> resources = new Dictionary<ResourceType, long>
		{
			{ ResourceType.SOFT_CURRENCY, 1000 }, { ResourceType.HARD_CURRENCY, 50 }, { ResourceType.EXPERIENCE, 0 }
		};
		private readonly List<Lure> lures = new List<Lure>();

		public Player(string id, GameModelCoreMsg content)
		{
			Id = id;
			SettingsMsg settings = content.settingsTable[0];
			FisheryMsg fishery = content.fisheryTable.First(f => f.id == settings.initialFisheryId);
			name = settings.defaultPlayerName;
			fisheryId = fishery.id;
			gearId = fishery.eqId;
			leagueId = content.leagueTable.OrderBy(l => l.pointRange.min).First().id;
			lures.Add(new Lure { id = fishery.defaultLure, level = 1, amount = 1 });
		}

		public PlayerInfo Info()
		{
			var info = new PlayerInfo
			{
				generalInfo = new PlayerGeneralInfo { id = Id, name = name, leagueId = leagueId, level = 1 },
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
			return info;
		}
	}
}
