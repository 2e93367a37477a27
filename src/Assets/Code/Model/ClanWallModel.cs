/*
 * Models the clan wall, a list of chat lines, card donation requests and member announcements or
 * achievements, each carrying a server order number. ClanWallModel turns server messages into wall
 * messages and keeps at most one per order, sorted ascending. It raises newMessageArrived for
 * messages it treats as new and tracks the last seen order to count unread ones. Donation requests
 * are found again by request id and updated in place. Action messages build localized text from a
 * key plus placeholder values.
 */
using System;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Lockit = Assets.Code.Utils.Lockit;
using System.Collections.Generic;

namespace Assets.Code.Model
{
	public class ClanChatWallMessage : ClanWallMessage
	{
		public long Order { get; private set; }
		public TimeModel MessageTime { get; private set; }
		public PlayerProfileModel Author { get; private set; }
		public string Message { get; private set; }
		/// <summary>
		/// Compares the author's id with the current player's profile id. Inbox-based chat lines
		/// without a tutor have no author and give false.
		/// </summary>
		public bool IsPlayerTalking { get { return Author != null && Author.Id == Game.Instance.PlayerManager.Player.Profile.Id; } }
		public bool IsVisible { get { return true; } }
		/// <summary>
		/// Estimates 50 characters a line with integer division: a 120-character message gives 1 +
		/// 2 = 3.
		/// </summary>
		public int ApproximitlyLines { get { return 1 + Message.Length / 50; } }
		public ClanRole AuthorRole { get; private set; }

		public ClanChatWallMessage(ClanChatInfo msg, ContentModel content)
		{
			Order = msg.orderNo;
			MessageTime = TimeModel.FromSecondsFromNowPast(msg.secondsSinceCreation);
			Author = new PlayerProfileModel(msg.author, content);
			AuthorRole = msg.authorRole;
			Message = msg.message;
		}

		/// <summary>
		/// Compares PostTime with the current Unix time in seconds, so a post from 120 seconds ago
		/// gets a MessageTime 120 seconds in the past. Order comes from the caller, and AuthorRole
		/// keeps its default.
		/// </summary>
		public ClanChatWallMessage(InboxMessageModel messageModel, int order)
		{
			var jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			Order = order;
			MessageTime = TimeModel.FromSecondsFromNowPast((float)((DateTime.UtcNow - jan1st1970).TotalSeconds - messageModel.PostTime));
			// The inbox text is used as a localization key.
			Message = Lockit.GetLockit(messageModel.Text);
			if (messageModel.HasTutor)
				Author = new PlayerProfileModel(messageModel.Tutor);
		}
	}

	public class ClanCardRequestWallMessage : BaseUpdatableModel, ClanWallMessage
	{
		public long Order { get; private set; }
		public TimeModel MessageTime { get; private set; }
		public PlayerProfileModel Author { get; private set; }
		public long RequestId { get; private set; }
		public LureModel Lure { get; private set; }
		public int CurrentGiven { get; private set; }
		public int Limit { get; private set; }
		public bool Closed { get; private set; }
		public bool Available { get; private set; }
		/// <summary>
		/// Closed requests stay in Messages but are hidden and not counted as unread.
		/// </summary>
		public bool IsVisible { get { return !Closed; } }
		public int SpareLures { get; private set; }

		public ClanCardRequestWallMessage(ClanDonationsInfo msg, ICollection<LureModel> lures, ContentModel content)
		{
			Update(msg, lures, content);
		}

		public void Update(ClanDonationsInfo msg, ICollection<LureModel> lures, ContentModel content)
		{
			Order = msg.orderNo;
			MessageTime = TimeModel.FromSecondsFromNowPast(msg.secondsSinceCreation);
			Author = new PlayerProfileModel(msg.author, content);
			RequestId = msg.requestId;
			// First throws if no lure in the passed collection has the message's lure id.
			Lure = lures.First(l => l.Id == msg.lureId);
			CurrentGiven = msg.currentGiven;
			Limit = msg.limit;
			Closed = msg.closed;
			Available = msg.available;
			SpareLures = msg.spareLures;
			SignalUpdate();
		}

		/// <summary>
		/// Applies progress only; author, lure, limit and order keep their earlier values.
		/// </summary>
		public void Update(ClanLureRequestUpdateInfo info)
		{
			CurrentGiven = info.currentGiven;
			Closed = info.closed;
			Available = info.available;
			SpareLures = info.spareLures;
			SignalUpdate();
		}
	}

	public class ClanMemberActionWallMessage : BaseUpdatableModel, ClanWallMessage
	{
		public long Order { get; private set; }
		public TimeModel MessageTime { get; private set; }
		public PlayerProfileModel Author { get; private set; }

		public enum Type
		{
			// announcements
			PlayerLeave = 1,
			PlayerEnter = 2,
			PlayerKickedOut = 3,
			PlayerAdded = 4,
			PlayerPromoted = 5,
			PlayerDemoted = 6,
			// achievements
			ChampionshipTop = 7,
			DuelLeaguePromotion = 8,
			FishInTop = 9,
			EventTop = 10,
			DuelRanking = 11,
			FisheryUnlocked = 12
		}

		public Type ActionType { get; private set; }
		/// <summary>
		/// Empty for achievements, which have no subject player.
		/// </summary>
		public string Subject { get { return SubjectPlayer != null ? SubjectPlayer.Name : string.Empty; } }
		public bool IsVisible { get { return true; } }
		public PlayerProfileModel SubjectPlayer { get; private set; }

		public enum ActionColor
		{
			Green,
			Red,
			Gold
		}

		public ActionColor Color { get { return GetColor(); } }

		public bool LikeAvailable { get { return likeAvailable; } }
		public int LikeCount { get { return likedBy.Count; } }
		public bool LikeVisible { get { return likeVisible; } }

		public string Text
		{
			get
			{
				// {0} takes the author's name and {1} the subject's. {place} is filled only for
				// the four ranking types, {fish} and {points} only for FishInTop, {event} for
				// EventTop and {fishery} for FisheryUnlocked. The fish, event and fishery names
				// are looked up from subjectId as localization keys.
				var text = BaseText.Replace("{0}", Author.Name).Replace("{1}", Subject);
				if (ActionType == Type.FishInTop || ActionType == Type.ChampionshipTop
				    || ActionType == Type.EventTop || ActionType == Type.DuelRanking)
				{
					text = text.Replace("{place}", place.ToString());
				}
				if (ActionType == Type.FishInTop)
				{
					text = text.Replace("{fish}", Lockit.GetLockit(subjectId));
					text = text.Replace("{points}", points.ToString());
				}
				if (ActionType == Type.EventTop)
				{
					text = text.Replace("{event}", Lockit.GetLockit(subjectId));
				}
				else if (ActionType == Type.FisheryUnlocked)
				{
					text = text.Replace("{fishery}", Lockit.GetLockit(subjectId));
				}
				return text;
			}
		}

		private string subjectId;
		private int place;
		private int points;
		private ContentModel content;
		private bool likeAvailable;
		private bool likeVisible;
		private List<string> likedBy = new List<string>();

		/// <summary>
		/// Announcements carry a subject player but no likes, so likeVisible stays false.
		/// </summary>
		public ClanMemberActionWallMessage(ClanAnnouncement msg, ContentModel content)
		{
			Order = msg.orderNo;
			MessageTime = TimeModel.FromSecondsFromNowPast(msg.secondsSinceCreation);
			Author = new PlayerProfileModel(msg.author, content);
			ActionType = FromAnnouncementType(msg.type);
			SubjectPlayer = new PlayerProfileModel(msg.subject, content);
			this.content = content;
		}

		/// <summary>
		/// Achievements have no subject player. Their subjectId, place and points feed the Text
		/// placeholders, and likes are shown using a copy of the server's list of likers.
		/// </summary>
		public ClanMemberActionWallMessage(ClanMembersAchievements msg, ContentModel content)
		{
			Order = msg.orderNo;
			MessageTime = TimeModel.FromSecondsFromNowPast(msg.secondsSinceCreation);
			Author = new PlayerProfileModel(msg.author, content);
			ActionType = FromAchievementType(msg.type);
			SubjectPlayer = null;
			subjectId = msg.subjectId;
			place = msg.place;
			points = msg.points;
			likeVisible = true;
			likeAvailable = msg.likeAvailable;
			likedBy = new List<string>(msg.likedBy);
			this.content = content;
		}

		/// <summary>
		/// Any announcement type without a mapping throws ArgumentException.
		/// </summary>
		private Type FromAnnouncementType(ClanAnnouncement.Type type)
		{
			switch (type)
			{
				case ClanAnnouncement.Type.LEAVE:
					return Type.PlayerLeave;
				case ClanAnnouncement.Type.JOIN:
					return Type.PlayerEnter;
				case ClanAnnouncement.Type.KICK_OUT:
					return Type.PlayerKickedOut;
				case ClanAnnouncement.Type.INVITE_ACCEPTED:
					return Type.PlayerAdded;
				case ClanAnnouncement.Type.PROMOTED:
					return Type.PlayerPromoted;
				case ClanAnnouncement.Type.DEMOTED:
					return Type.PlayerDemoted;
			}
			throw new ArgumentException();
		}

		private Type FromAchievementType(ClanMembersAchievements.Type type)
		{
			switch (type)
			{
				case ClanMembersAchievements.Type.CHAMPIONSHIP_TOP:
					return Type.ChampionshipTop;
				case ClanMembersAchievements.Type.DUEL_LEAGUR_PROMOTION:
					return Type.DuelLeaguePromotion;
				case ClanMembersAchievements.Type.FISH_IN_TOP:
					return Type.FishInTop;
				case ClanMembersAchievements.Type.EVENT_TOP:
					return Type.EventTop;
				case ClanMembersAchievements.Type.DUEL_RANKING:
					return Type.DuelRanking;
				case ClanMembersAchievements.Type.FISHERY_UNLOCKED:
					return Type.FisheryUnlocked;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Adds each liker once, so a repeated like changes nothing. likeAvailable changes only
		/// when the message specifies it, and SignalUpdate fires only if something changed.
		/// </summary>
		public void Update(ClanWallEntryLikedMessage msg)
		{
			bool changed = false;
			if (!likedBy.Contains(msg.likedBy))
			{
				likedBy.Add(msg.likedBy);
				changed = true;
			}
			if (msg.likeAvailableSpecified && msg.likeAvailable != likeAvailable)
			{
				likeAvailable = msg.likeAvailable;
				changed = true;
			}
			if (changed)
				SignalUpdate();
		}

		/// <summary>
		/// Departures, kicks and demotions are red; joins, additions and promotions are green;
		/// every achievement type is gold.
		/// </summary>
		public ActionColor GetColor()
		{
			switch (ActionType)
			{
				case Type.PlayerLeave:
				case Type.PlayerKickedOut:
				case Type.PlayerDemoted:
					return ActionColor.Red;
				case Type.PlayerEnter:
				case Type.PlayerAdded:
				case Type.PlayerPromoted:
					return ActionColor.Green;
				default:
					return ActionColor.Gold;					
			}
		}

		private string BaseText
		{
			get
			{
				string text = string.Empty;
				switch (ActionType)
				{
					case Type.PlayerAdded:
						text = "clanWall_playerAdded";
						break;
					case Type.PlayerEnter:
						text =  "clanWall_playerEnter";
						break;
					case Type.PlayerLeave:
						text =  "clanWall_playerLeave";
						break;
					case Type.PlayerKickedOut:
						text =  "clanWall_playerKickout";
						break;
					case Type.PlayerPromoted:
						text =  "clanWall_playerPromoted";
						break;
					case Type.PlayerDemoted:
						text = "clanWall_playerDemoted";
						break;
					case Type.ChampionshipTop:
						text = "clanWall_playerChampionship";
						break;
					case Type.DuelLeaguePromotion:
						text = "clanWall_playerDuelLeaguePromotion";
						break;
					case Type.FishInTop:
						text = "clanWall_playerFishInTop";
						break;
					case Type.EventTop:
						text = "clanWall_playerEventTop";
						break;
					case Type.DuelRanking:
						text = "clanWall_playerDuelRanking";
						break;
					case Type.FisheryUnlocked:
						text = "clanWall_playerFisheryUnlock";
						break;
				}
				return Lockit.GetLockit(text);
			}
		}
	}

	public class ClanWallModel : BaseUpdatableModel
	{
		public event Action<ClanWallMessage> newMessageArrived;

		/// <summary>
		/// Highest order the user has seen; visible messages above it count as unread.
		/// </summary>
		private long lastSeenOrder;
		private int chatBlockTaskId = Timer.UNINITIALIZED_TASK_ID;

		public ClanWallModel()
		{
			Messages = new List<ClanWallMessage>();
			CanChatBeSend = true;
		}

		public List<ClanWallMessage> Messages { get; private set; }
		public bool HasFullHistory { get; private set; }
		public bool CanChatBeSend { get; private set; }
		/// <summary>
		/// Falls back to lastSeenOrder while the list is empty.
		/// </summary>
		public long MaxOrder { get { return Messages.Count == 0 ? lastSeenOrder : Messages.Max(m => m.Order); } }

		public int GetUnreadMessageCount()
		{
			return Messages.Count(m => m.Order > lastSeenOrder && m.IsVisible);
		}

		public void SetLastSeen(long order)
		{
			lastSeenOrder = order;
			SignalUpdate();
		}

		/// <summary>
		/// Loads a history batch. Every message goes through Put, so orders not yet on the wall
		/// raise newMessageArrived. HasFullHistory then stays set until Clear.
		/// </summary>
		public void Update(ClanWallUpdateMessage msg, ICollection<LureModel> lures, ContentModel content)
		{
			msg.chats.ForEach(m => Put(new ClanChatWallMessage(m, content)));
			msg.donations.ForEach(m => Put(new ClanCardRequestWallMessage(m, lures, content)));
			msg.announcements.ForEach(m => Put(new ClanMemberActionWallMessage(m, content)));
			msg.achievements.ForEach(m => Put(new ClanMemberActionWallMessage(m, content)));
			HasFullHistory = true;
			SignalUpdate();
		}

		/// <summary>
		/// Request ids not on the wall are skipped, and SignalUpdate fires once after all updates.
		/// </summary>
		public void Update(ClanLuresRequestsUpdatesInfo info)
		{
			foreach (var update in info.updates)
			{
				var request = FindRequest(update.requestId);
				if (request != null)
					request.Update(update);
			}
			SignalUpdate();
		}

		/// <summary>
		/// A request already on the wall with the same id is updated in place without raising
		/// newMessageArrived; otherwise it is added as new.
		/// </summary>
		public void Update(ClanDonationsInfo msg, ICollection<LureModel> lures, ContentModel content)
		{
			var request = FindRequest(msg.requestId);
			if (request != null)
				request.Update(msg, lures, content);
			else
				AddNew(new ClanCardRequestWallMessage(msg, lures, content));
		}

		public void Update(ClanAnnouncement msg, ContentModel content)
		{
			AddNew(new ClanMemberActionWallMessage(msg, content));
		}

		public void Update(ClanChatInfo msg, ContentModel content)
		{
			AddNew(new ClanChatWallMessage(msg, content));
		}

		/// <summary>
		/// Removes the stored block task before scheduling a new one, so a later call restarts the
		/// wait from now. Example: a 30-second block followed 10 seconds later by a 5-second block
		/// lets chat resume 5 seconds after the second call.
		/// </summary>
		public void BlockChatForTime(float seconds)
		{
			Timer.RemoveTask(chatBlockTaskId);
			CanChatBeSend = false;
			chatBlockTaskId = Timer.AddTask(() => { CanChatBeSend = true; SignalUpdate(); }, seconds);
			SignalUpdate();
		}

		public void Clear()
		{
			Messages.Clear();
			HasFullHistory = false;
			SignalUpdate();
		}

		private ClanCardRequestWallMessage FindRequest(long requestId)
		{
			return Messages.OfType<ClanCardRequestWallMessage>().FirstOrDefault(m => m.RequestId == requestId);
		}

		/// <summary>
		/// Replaces any message with the same order, then raises newMessageArrived and
		/// SignalUpdate.
		/// </summary>
		private void AddNew(ClanWallMessage message)
		{
			Add(message);
			if (newMessageArrived != null)
				newMessageArrived(message);
			SignalUpdate();
		}

		// A message of a wall update: the wall is told of each one it has not had, and of each ask's new state.
		private void Put(ClanWallMessage message)
		{
			// A chat, announcement or achievement whose order is already on the wall replaces the
			// old one without an event. A donation request, or any message with a new order, goes
			// through AddNew and raises newMessageArrived. Example: reloading a history that
			// already holds order 5 swaps chat 5 silently.
			if (Messages.Any(m => m.Order == message.Order) && !(message is ClanCardRequestWallMessage))
				Add(message);
			else
				AddNew(message);
		}

		/// <summary>
		/// Keeps at most one message per order and the list sorted ascending, so MaxOrder and the
		/// unread count see each order once.
		/// </summary>
		private void Add(ClanWallMessage message)
		{
			Messages.RemoveAll(m => m.Order == message.Order);
			Messages.Add(message);
			Messages.Sort((m1, m2) => m1.Order.CompareTo(m2.Order));
		}
	}
}
