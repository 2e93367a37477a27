// Stand-in for the game's server, its player store: one small in-memory player an auth id, who
// starts in the content model's initial fishery with its gear and default lure. Requests that the
// stand-in does not serve get the game's own ServerError reply.
using System;
using System.Collections.Generic;
using System.Linq;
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
				Player player;
				bySession.TryGetValue(session, out player);
				switch (request)
				{
					case Hello hello:
						return new HelloReply
						{
							isVersionCurrent = hello.versionCode >= Config.VersionCode,
							authId = hello.needsAuthId ? Guid.NewGuid().ToString("N") : null,
							authIdSpecified = hello.needsAuthId
						};
					case LoginRequest login:
						return Login(session, login);
					case MultiMessageRequest multi:
						var replies = new MultiMessageReply();
						foreach (SerializedMessage part in multi.requests)
						{
							IExtensible reply = Answer(session, ProtoUtils.DecodeMessage(ProtoUtils.GetTypeForCode((int)part.code), part.data));
							replies.replies.Add(new SerializedMessage { code = (uint)ProtoUtils.GetCodeForType(reply.GetType()), data = ProtoUtils.EncodeMessage(reply) });
						}
						return replies;
					case MyProfileRequest _ when player != null:
						return new MyProfileReply { playerInfo = player.Info(), unreadInboxMessagesCount = 0, unreadInboxMessagesCountSpecified = true };
					case RefreshRequest _ when player != null:
						return player.Info();
					default:
						return new ServerError { type = player == null ? "NOT_LOGGED_IN" : "NOT_SERVED", message = request.GetType().Name + " is not served by the server stand-in" };
				}
			}
		}

		private LoginReply Login(string session, LoginRequest login)
		{
			Player player;
			bool registration = login.authId == null || !byAuthId.TryGetValue(login.authId, out player);
			if (registration)
			{
				player = new Player("player-" + (byAuthId.Count + 1), content);
				if (login.authId != null) byAuthId[login.authId] = player;
			}
			else player = byAuthId[login.authId];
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
				gears = new GearsInfo(),
				equipment = new Equipment { gearId = gearId },
				currentFishery = fisheryId,
				currentFisherySpecified = true,
				lastUnlockedFishery = fisheryId,
				lastUnlockedFisherySpecified = true
			};
			info.resources.AddRange(resources.Select(r => new Resource { type = r.Key, value = r.Value }));
			info.backpack.lures.AddRange(lures);
			info.gears.gears.Add(new Gear { id = gearId });
			info.fisheries.Add(new Fishery { fisheryId = fisheryId, gearInfo = new GearSimpleInfo { gearId = gearId, level = 1 } });
			return info;
		}
	}
}
