/*
 * Sends clan requests to the server using values set in Unity inspector fields. Each public action
 * method copies the fields it needs into a proto request and sends it through SendGeneralRequest.
 * When the reply arrives, it calls OnGeneralReply with the reply type. CreateClan checks resources
 * through the shop manager first and builds and sends its request only from that check's callback.
 * After OnGameStarted, incoming PlayerInfo or MyProfileReply messages overwrite the player's clan
 * name and badge fields. SendSearchForClan lets other code run a search and logs the clan names it
 * finds.
 */
using UnityEngine;

using Dallato;

using Assets.Code.Managers.Network;
using ClanType = Assets.Code.Model.Proto.ClanType;
using ClanRole = Assets.Code.Model.Proto.ClanRole;
using Assets.Code.Model.Proto;
using Assets.Code.Model;

namespace Assets.Code.Managers.Clan
{
	/// <summary>
	/// Fields are read when each method runs, so editing them between calls changes the next
	/// request; nothing resets them after a send.
	/// </summary>
	public class TestClanManager : AbstractRequestGameManager
	{
		//current player
		[Header("current player params")]
		[SerializeField]
		private string playerClanName;
		/// <summary>
		/// playerClanName and playerClanBadge are overwritten by OnGeneralInfo whenever player info
		/// arrives, so values typed here do not last past that point.
		/// </summary>
		[SerializeField]
		private int playerClanBadge;

		//create clan
		[Header("crete clan params")]
		[SerializeField]
		private string clanName;
		[SerializeField]
		private string clanDescription;
		/// <summary>
		/// The -1 defaults for badge, location and required trophies mean "leave unchanged" for
		/// EditClan, which skips any of the three that is not above zero; CreateClan sends them as
		/// they are, -1 included.
		/// </summary>
		[SerializeField]
		private int clanBadge = -1;
		[SerializeField]
		private int clanLocation = -1;
		[SerializeField]
		private int requiredTrophies = -1;
		/// <summary>
		/// Shared by CreateClan and EditClan; EditClan leaves the type out while it equals
		/// ClanType.none.
		/// </summary>
		[SerializeField]
		private ClanType clanType;

		//find clan
		[Header("Find clan")]
		public string clanNameToFind;

		//join clan
		[Header("join clan params")]
		[SerializeField]
		private int clanId;
		//change role
		[Header("change member role")]
		[SerializeField]
		private string playerPortalId;
		[SerializeField]
		private ClanRole newRole;

		//demote leader
		[Header("demote leader")]
		[SerializeField]
		private ClanRole demoteLeaderNewRole;

		//hooks
		[Header("Hook chest")]
		[SerializeField]
		private uint hooksToAdd;

		//kick player
		[Header("kick player")]
		[SerializeField]
		private string kickPlayerPortalId;

		//aplications
		[Header("applications")]
		[SerializeField]
		private int applyClanId;
		[SerializeField]
		private string applyToClanMessage;
		[SerializeField]
		private int applicationId;
		[SerializeField]
		private bool accept;



		[StubEditorMethod]
		public void GetClan()
		{
			// The callback ignores the reply object r and only calls OnGeneralReply with the reply
			// type; the inspector actions below follow the same pattern.
			SendGeneralRequest<GetMyClanInfoRequest,GetMyClanInfoReply>(new GetMyClanInfoRequest(), r => {
				OnGeneralReply<GetMyClanInfoReply>();
			});
		}
		

		

		[StubEditorMethod]
		
		public void FindClan()
		{
			var request = new SearchForClanRequest();
			request.name = this.clanNameToFind;
			
			SendGeneralRequest<SearchForClanRequest,SearchForClanReply>(request, r => {
				OnGeneralReply<SearchForClanReply>();
			});
		}
		
		
		
		[StubEditorMethod]
		
		public void CreateClan()
		{
			// The request is built only inside the CheckResources callback, which supplies the
			// price whose Id becomes priceId; the clan fields are therefore read when that
			// callback runs, not when CreateClan is called.
			Game.ShopManager.CheckResources(Content.ClanSettings.CreatePrice, (price) => 
			{
				var request = new CreateClanRequest();
				request.name = this.clanName;
				request.description = this.clanDescription;
				request.badge = this.clanBadge;
				request.location = this.clanLocation;
				request.requiredTrophiesAmount = requiredTrophies;
				// clanType uses the proto enum alias; the explicit cast converts it to
				// Model.ClanType by underlying value, whereas EditClan assigns the proto value
				// directly.
				request.type = (Model.ClanType)clanType;
				request.priceId = price.Id;
				
				SendGeneralRequest<CreateClanRequest,CreateClanReply>(request, r => 
				                                                      {
					OnGeneralReply<CreateClanReply>();
				});
			}, ShopEnterModel.FromResourceDeficiency.ToCreateClan);
		}
		
		[StubEditorMethod]
		
		public void JoinClan()
		{
			var request = new JoinClanRequest();
			request.clanId = this.clanId;
			
			SendGeneralRequest<JoinClanRequest,JoinClanReply>(request, r => {
				OnGeneralReply<JoinClanReply>();
			});
		}
		
		[StubEditorMethod]
		
		public void LeaveClan()
		{
			var request = new LeaveClanRequest();
			
			SendGeneralRequest<LeaveClanRequest,LeaveClanReply>(request, r => {
				OnGeneralReply<LeaveClanReply>();
			});
		}
		
		
		
		[StubEditorMethod]
		
		public void ChangeRole()
		{
			var request = new ChangeClanMemberRoleRequest();
			request.id = this.playerPortalId;
			request.newRole = this.newRole;
			
			SendGeneralRequest<ChangeClanMemberRoleRequest,ChangeClanMemberRoleReply>(request, r => {
				OnGeneralReply<ChangeClanMemberRoleReply>();
			});
		}
		
		
		
		[StubEditorMethod]
		
		public void DemoteLeader()
		{
			var request = new DemoteLeaderRequest();
			request.newRole = this.demoteLeaderNewRole;
			
			SendGeneralRequest<DemoteLeaderRequest,DemoteLeaderReply>(request, r => {
				OnGeneralReply<DemoteLeaderReply>();
			});
		}
		
		[StubEditorMethod]
		
		public void EditClan()
		{
			var request = new EditClanRequest();

			// A null or empty description is left out, so this path cannot set the description to
			// an empty string.
			if(!string.IsNullOrEmpty(clanDescription)){
				request.description = this.clanDescription;
			}

			// Example: clanBadge -1 or 0 is not sent, while clanBadge 3 is. The same
			// strictly-positive test applies to location and required trophies, so zero trophies
			// cannot be set here.
			if (this.clanBadge>0) {
				request.badge = this.clanBadge;
			}
			if (this.clanLocation>0) {
				request.location = this.clanLocation;
			}
			if (this.requiredTrophies>0) {
				request.requiredTrophiesAmount = this.requiredTrophies;
			}
			if (this.clanType!=ClanType.none) {
				request.type = this.clanType;
			}

			SendGeneralRequest<EditClanRequest,EditClanReply>(request, r => {
				OnGeneralReply<EditClanReply>();
			});
		}
		
		[StubEditorMethod]
		
		public void AddExtraHooks()
		{
			var request = new AddHooksToChest();
			// hooksToAdd is unsigned; values above int.MaxValue become negative under C#'s default
			// unchecked conversion.
			request.amount = (int)this.hooksToAdd;
			
			// The reply type here is ClanChestInfo rather than a dedicated reply message, and that
			// is the type passed to OnGeneralReply.
			SendGeneralRequest<AddHooksToChest,ClanChestInfo>(request, r => {
				OnGeneralReply<ClanChestInfo>();
			});
		}
		
		[StubEditorMethod]
		
		public void ClaimChest()
		{
			var request = new OpenClanChestRequest();
			
			SendGeneralRequest<OpenClanChestRequest,OpenClanChestReply>(request, r => {
				OnGeneralReply<OpenClanChestReply>();
			});
		}
		
		[StubEditorMethod]
		
		public void KickPlayer()
		{
			var request = new KickClanMemberRequest();
			request.id = this.kickPlayerPortalId;
			
			SendGeneralRequest<KickClanMemberRequest,KickClanMemberReply>(request, r => {
				OnGeneralReply<KickClanMemberReply>();
			});
		}
		
		
		
		[StubEditorMethod]
		
		public void ApplyToClan()
		{
			var request = new ApplyToClanRequest();
			request.clanId = this.applyClanId;
			request.message = this.applyToClanMessage;
			
			SendGeneralRequest<ApplyToClanRequest,ApplyToClanReply>(request, r => {
				OnGeneralReply<ApplyToClanReply>();
			});
		}
		
		[StubEditorMethod]
		
		public void GetApplications()
		{
			var request = new GetClanApplicationsRequest();
			
			SendGeneralRequest<GetClanApplicationsRequest,GetClanApplicationsReply>(request, r => {
				OnGeneralReply<GetClanApplicationsReply>();
			});
		}
		
		
		
		[StubEditorMethod]
		
		public void ConsiderApplication()
		{
			var request = new ConsiderApplicationRequest();
			request.id = this.applicationId;
			request.accepted = this.accept;

			SendGeneralRequest<ConsiderApplicationRequest,ConsiderApplicationReply>(request, r => {
				OnGeneralReply<ConsiderApplicationReply>();
			});
		}

		public override void OnGameStarted()
		{
			base.OnGameStarted();

			// Two listeners feed the same clan fields, one for a bare PlayerInfo and one for a
			// MyProfileReply that is unwrapped to its playerInfo.
			ResponseListener<PlayerInfo>.ResponseAfterPlayerInit( OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<MyProfileReply>.ResponseAfterPlayerInit( OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
		}

		private void OnPlayerInfo (MyProfileReply obj)
		{
			OnPlayerInfo(obj.playerInfo	);
		}

		private void OnPlayerInfo (PlayerInfo playerInfo)
		{
			// Player info without generalInfo leaves playerClanName and playerClanBadge at their
			// previous values.
			if (playerInfo.generalInfo!=null) {
				OnGeneralInfo(playerInfo.generalInfo);
			}

		}

		private void OnGeneralInfo (PlayerGeneralInfo generalInfo)
		{
			playerClanName = generalInfo.clanName;
			playerClanBadge = generalInfo.clanBadge;
		}


		/// <summary>
		/// Unlike FindClan, this takes the name as an argument instead of reading clanNameToFind,
		/// and its reply goes to OnReply.
		/// </summary>
		internal void SendSearchForClan (string clanName)
		{
			SendGeneralRequest<SearchForClanRequest,SearchForClanReply>(new SearchForClanRequest(){ name = clanName}, OnReply);
		}

		private void OnReply (SearchForClanReply obj)
		{
			// Each clan's name is written to the Unity log before the shared reply handling runs.
			foreach (var clanInfo in obj.clans) {
				Debug.Log(clanInfo.name);
			}
			OnGeneralReply<SearchForClanReply>();
		}
	}
}
