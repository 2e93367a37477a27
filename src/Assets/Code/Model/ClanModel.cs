/*
 * Holds one clan's client-side state and keeps it current from server replies. The overloaded
 * Update methods copy summary fields, merge members, replace applications, and pass chest data to
 * the ClanChestModel built in the constructor. Two stored timer ids let a rescheduled donation
 * cooldown or application expiry remove the earlier task first. Changes are reported through
 * SignalUpdate, and an attached wall's updates are forwarded the same way. ClanModelHelper adds
 * extension methods on ClanRole and ClanType that give translation keys and decide which role may
 * promote, demote or discard which.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Assets.Code.Model
{
	public class ClanModel : BaseUpdatableModel
	{
		public long Id { get; private set; }
		public string Name { get; private set; }
		public int MembersCount { get; private set; }
		public int MembersLimit { get; private set; }
		public int Thropies { get; private set; }
		public int RequiredThropies { get; private set; }
		public ClanType Type { get; private set; }
		public int DonationsByWeek { get; private set; }
		public List<ClanMemberModel> Members { get { return members; } }
		public ClanChestModel Chest { get { return chest; } }
		public ClanWallModel Wall { get; private set; }
		public ClanAvatarContentModel Avatar { get; private set; }
		public CountryContentModel Country { get; private set; }
		public string Description { get; private set; }
		public List<ClanApplicationModel> Applications { get { return applications; } }
		/// <summary>
		/// Finds the member whose profile id matches the profile given to the constructor. It is
		/// null until member data holding that id has been merged, for example while only summary
		/// ClanInfo updates have arrived.
		/// </summary>
		public ClanMemberModel Me { get { return Members.FirstOrDefault(m => m.Profile.Id == me.Id); } }
		public bool ApplicationSend { get; private set; }
		public bool CanRequestDontation { get { return canRequestDonation; } }
		public int TimeToNextDonation { get { return timeToNextDonation; } }
		public ClanSettingsContentModel Settings { get; private set; }

		private List<ClanMemberModel> members = new List<ClanMemberModel>();
		private ClanChestModel chest;
		private Assets.Code.Model.Player.PlayerProfileModel me;
		private List<ClanApplicationModel> applications = new List<ClanApplicationModel>();
		private int nextApplicationExpireTimerId;
		private int nextDonationTimerId;
		private bool canRequestDonation = true;
		private int timeToNextDonation;

		/// <summary>
		/// Builds an empty clan with no members or applications. The chest is created from the
		/// content's clan chest settings, and the player's own profile is kept for Me.
		/// </summary>
		public ClanModel(PlayerProfileModel myProfile, ContentModel content)
		{
			me = myProfile;
			chest = new ClanChestModel(content.ClanSettings.Chests);
		}

		public ClanModel(ClanInfo info, ContentModel content, PlayerProfileModel myProfile)
			: this(myProfile, content)
		{
			Update(info, content);
		}

		public void AddApplication(ClanApplicationModel model)
		{
			applications.Add(model);
			NotifyChanged();
		}

		public void Update(ClanChestInfo clanChestInfo)
		{
			chest.Update(Members, clanChestInfo);
		}

		public void Update(GetMyClanInfoReply reply, ContentModel content)
		{
			Update(reply.info, content);
			if (reply.timeToNextLureRequestSpecified)
				UpdateNextDonationRequest(reply.timeToNextLureRequest);
			// The chest is matched against Members as already held, since this reply refreshes
			// only summary info. A missing chest makes the chest model report itself disabled.
			if (reply.chest != null)
				chest.Update(Members, reply.chest);
			else
				chest.NotifyDisabled();
		}

		public void Update(DetailedClanInfo info, ContentModel content)
		{
			Lock();
			Update(info.overallInfo, content);
			UpdateMembers(info.members, content);
			DonationsByWeek = info.donationsByWeek;
			RequiredThropies = info.requiredTrophies;
			Unlock();
		}

		public void Update(GetClanApplicationsReply reply, ContentModel content)
		{
			Lock();
			// Clan info is optional in this reply, but the application list is always replaced.
			if (reply.info != null)
				Update(reply.info, content);
			Update(reply.applications, content);
			Unlock();
		}

		public void Update(DonateRequestInfo donateRequestInfo)
		{
			UpdateNextDonationRequest(donateRequestInfo.timeToNext);
		}

		public override void Register(Action listener)
		{
			base.Register(listener);
		}

		/// <summary>
		/// Removes the stored cooldown task, then either blocks requests and schedules
		/// OncanRequestDonation after time, or reopens them at once when time is zero or negative.
		/// Example: time 600 sets canRequestDonation false until the timer fires; time 0 leaves it
		/// true. TimeToNextDonation keeps the passed value and is not counted down.
		/// </summary>
		private void UpdateNextDonationRequest(int time)
		{
			Timer.RemoveTask(nextDonationTimerId);
			timeToNextDonation = time;
			if (time > 0) {
				canRequestDonation = false;
				nextDonationTimerId = Timer.AddTask(OncanRequestDonation, time, false);
			} else {
				OncanRequestDonation();
			}
			SignalUpdate();
		}

		private void OncanRequestDonation()
		{
			UpdateValue(ref canRequestDonation, true);
		}

		/// <summary>
		/// Drops the application with the given id and appends models for the returned entries. The
		/// expiry timer set by Update is not rescheduled here.
		/// </summary>
		public void OnApplicationsConsidern(int id, List<ClanApplicationInfo> info, ContentModel content)
		{
			applications.RemoveAll(a => a.Id == id);
			info.ForEach(i => applications.Add(new ClanApplicationModel(i, content)));
			SignalUpdate();
		}

		/// <summary>
		/// Replaces the whole list; the parameter shadows the field, hence this.applications. It
		/// then schedules one SignalUpdate at the soonest expiry: with expiries of 30 and 90 the
		/// task fires at 30. An empty list leaves no timer.
		/// </summary>
		public void Update(List<ClanApplicationInfo> applications, ContentModel content)
		{
			this.applications = applications.Select(a => new ClanApplicationModel(a, content)).ToList();
			Timer.RemoveTask(nextApplicationExpireTimerId);
			if (Applications.Count > 0)
			{
				nextApplicationExpireTimerId = Timer.AddTask(SignalUpdate, Applications.Min(a => a.ExpireTime.TimeToEnd), false);
			}
			SignalUpdate();
		}

		/// <summary>
		/// Moves this model's SignalUpdate subscription from the old wall to the new one, so only
		/// the current wall's changes are reported as clan changes. Passing null just detaches.
		/// </summary>
		public void Update(ClanWallModel wall)
		{
			if (Wall != null)
				Wall.update -= SignalUpdate;
			Wall = wall;
			if (Wall != null)
				Wall.update += SignalUpdate;
		}

		/// <summary>
		/// Copies summary fields and resolves badge and location through content. Members and
		/// applications are left untouched.
		/// </summary>
		public void Update(ClanInfo info, ContentModel content)
		{
			Lock();
			Id = info.id;
			Name = info.name;
			MembersCount = info.members;
			MembersLimit = info.membersLimit;
			Thropies = info.trophies;
			Description = info.description;
			Avatar = content.GetClanAvatar(info.badge);
			Country = content.GetCountry(info.location);
			Type = info.type;
			ApplicationSend = info.applicationSend;
			Settings = content.ClanSettings;
			SignalUpdate();
			Unlock();
		}

		/// <summary>
		/// Merges by profile id so that existing ClanMemberModel objects survive. Ids missing from
		/// the reply are removed, unknown ids get a new model, each match is updated, and the list
		/// is then sorted by Place ascending. Example: held ids 1 and 2 with incoming 2 and 3 leave
		/// 2 reused and 3 new.
		/// </summary>
		private void UpdateMembers(List<ClanMemberInfo> members, ContentModel content)
		{
			Members.RemoveAll(m =>
				members.Find(_m => _m.info.id == m.Profile.Id) == null);
			members.ForEach(m =>
			{
				var member = Members.Find(_m => _m.Profile.Id == m.info.id);
				if (member == null)
				{
					member = new ClanMemberModel();
					Members.Add(member);
				}
				member.Update(m, content);
			});
			Members.Sort((member1, member2) => member1.Place - member2.Place);
		}
	}

	public static class ClanModelHelper
	{
		/// <summary>
		/// Returns a localization key; any value other than Open or Invite throws.
		/// </summary>
		public static string GetTranslation(this ClanType clanType)
		{
			switch (clanType)
			{
				case ClanType.Open:
					return "clanTypeOpen";
				case ClanType.Invite:
					return "clanTypInvite";
				default:
					throw new ArgumentException("Wrong clan type " + clanType);
			}
		}

		public static string GetTranslation(this ClanRole clanRole)
		{
			switch (clanRole)
			{
				case ClanRole.Coleader:
					return "clanRoleColeader";
				case ClanRole.Elder:
					return "clanRoleElder";
				case ClanRole.Leader:
					return "clanRoleLeader";
				case ClanRole.Member:
					return "clanRoleMember";
				default:
					throw new ArgumentException("Wrong clan role " + clanRole);
			}
		}

		/// <summary>
		/// True only for Coleader and Leader.
		/// </summary>
		public static bool CanEditClan(this ClanRole clanRole)
		{
			switch (clanRole)
			{
				case ClanRole.Coleader:
				case ClanRole.Leader:
					return true;
				default:
					return false;
			}
		}

		public static bool CanPromote(this ClanRole clanRole)
		{
			return clanRole != ClanRole.Member;
		}

		/// <summary>
		/// True when a rank above exists, that is for every role but Leader; GetHigherRole throws
		/// for Leader.
		/// </summary>
		public static bool HasHigherRole(this ClanRole clanRole)
		{
			return clanRole != ClanRole.Leader;
		}

		/// <summary>
		/// True for every role but Member, the only value for which GetLowerRole has no answer
		/// among the four roles.
		/// </summary>
		public static bool HasLowerRole(this ClanRole clanRole)
		{
			return clanRole != ClanRole.Member;
		}

		/// <summary>
		/// Steps one rank up the chain Member, Elder, Coleader, Leader; Leader or any other value
		/// throws.
		/// </summary>
		public static ClanRole GetHigherRole(this ClanRole clanRole)
		{
			switch (clanRole)
			{
				case ClanRole.Coleader:
					return ClanRole.Leader;
				case ClanRole.Elder:
					return ClanRole.Coleader;
				case ClanRole.Member:
					return ClanRole.Elder;
			}
			throw new ArgumentException("Wrong clan role " + clanRole);
		}

		public static ClanRole GetLowerRole(this ClanRole clanRole)
		{
			switch (clanRole)
			{
				case ClanRole.Coleader:
					return ClanRole.Elder;
				case ClanRole.Elder:
					return ClanRole.Member;
				case ClanRole.Leader:
					return ClanRole.Coleader;
			}
			throw new ArgumentException("Wrong clan role " + clanRole);
		}

		/// <summary>
		/// Elder may promote only Members, Coleader Members and Elders, and Leader anyone but a
		/// Leader; Member and any other actor promote nobody. Example: Coleader.CanPromote(Elder)
		/// is true, while Elder.CanPromote(Elder) is false.
		/// </summary>
		public static bool CanPromote(this ClanRole clanRole, ClanRole role)
		{
			if (clanRole == ClanRole.Elder)
				return role == ClanRole.Member;
			if (clanRole == ClanRole.Coleader)
				return role == ClanRole.Member || role == ClanRole.Elder;
			if (clanRole == ClanRole.Leader)
				return role != ClanRole.Leader;
			return false;
		}

		/// <summary>
		/// Coleader may demote only an Elder, and Leader an Elder or Coleader, since Member has no
		/// lower rank. Everyone else demotes nobody.
		/// </summary>
		public static bool CanDemote(this ClanRole clanRole, ClanRole role)
		{
			if (clanRole == ClanRole.Elder)
				return false;
			if (clanRole == ClanRole.Coleader)
				return role == ClanRole.Elder;
			if (clanRole == ClanRole.Leader)
				return role != ClanRole.Member && role != ClanRole.Leader;
			return false;
		}

		/// <summary>
		/// Coleader may discard Members and Elders, Leader any role, and every other role none.
		/// </summary>
		public static bool CanDiscard(this ClanRole clanRole, ClanRole role)
		{
			if (clanRole == ClanRole.Coleader)
				return role == ClanRole.Member || role == ClanRole.Elder;
			if (clanRole == ClanRole.Leader)
				return true;
			return false;
		}
	}
}
