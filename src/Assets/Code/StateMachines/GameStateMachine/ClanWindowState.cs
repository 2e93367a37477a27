/*
 * Runs the player's main clan screen, with CreateClanModel carrying the fields for founding a
 * clan. ClanWindowState builds its window model from ClanWallManager.MyClanModel, the clan
 * settings content and the waiting-application counter, and caches the clan in clanModel for the
 * membership handlers. From start until stop it marks wall messages read and listens to the
 * manager's stateChanged, which reloads data and rebuilds the window. Window events are wired on
 * resume and removed on pause. Handlers either forward to ClanWallManager and react in callbacks,
 * or open child states (country, avatar, advanced search, details, donations) whose results are
 * written back into the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using UnityEngine;
using Action = System.Action;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// Form data for a new clan, passed unchanged to ClanWallManager.CreateClan.
	/// </summary>
	public class CreateClanModel
	{
		public string Name;
		public string Description;
		public ClanAvatarContentModel Avatar;
		public CountryContentModel Country;
		public ClanType ClanType;
		public int RequiredThropies;
	}

	public class ClanWindowState : AdvancedWindowState<ClanWindow, ClanWindow.Model>
	{

		/// <summary>
		/// Updated each time the window model is converted. Leave, settings, join and the join
		/// result messages read it.
		/// </summary>
		private ClanModel clanModel;

		protected override ClanWindow.Model ConvertStateModelToWindowModel()
		{
			clanModel = Game.ClanWallManager.MyClanModel;
			var model = new ClanWindow.Model
			{
				myClanModel = clanModel,
				settings = Content.ClanSettings,
				applicationAmountCounter = Game.ClanWallManager.WaitingApplicationCounter,
			};

			return model;
		}

		public static void OpenClanWindow()
		{
			// Clan data is loaded first, and the state is pushed only in the callback, after the
			// refresh has finished.
			Game.Instance.ClanWallManager.Refresh(() =>
			{
				Game.Instance.GameStateMachine.AddState<ClanWindowState>();
			});
		}

		protected override void SetupWindowImplementation()
		{
			base.SetupWindowImplementation();
			// These are the create form's defaults: the player's country and the first clan
			// avatar. First() throws if there are no clan avatars.
			window.SetupCountry(CountryContentModel.PlayerCountry);
			window.SetupAvatar(Content.AllClanAvatars.First());
		}

		protected override void OnWindowSetup()
		{
			base.OnWindowSetup();
			window.AttachInitSearchTab();
		}

		protected override void OnStartState()
		{
			base.OnStartState();

            //MAKE ALL READ
            Game.ClanWallManager.ClanWallMessagesRead();

			// Subscribed on start and removed on stop, not on resume and pause. Manager changes
			// therefore trigger Refresh even while child states cover this one.
			Game.ClanWallManager.stateChanged += Refresh;
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			window.info += OnInfo;
			window.donate += OnDonateClicked;
			window.requestDonation += OnRequestDonation;
			window.sendChat += OnSendChat;
			window.chooseCountryClicked += OnChooseCountryClicked;
			window.chooseAvatarClicked += OnChooseAvatarClicked;
			window.createClan += CreateClan;
			window.search += OnSearchStarted;
			window.advancedSearch += OnAdvancedSearch;
			window.detailsClicked += OnDetailsClicked;
			window.applicationReply += OnApplicationReply;
			window.initClansRequired += OnInitClansListRequired;
            window.liked += OnLikedClicked;

			window.clanLeave += OnClanLeaveButtonClicked;
			window.clanSettings += OnClanSettingsButtonClicked;
			window.clanJoin += OnClanJoin;

			window.clanPromote += ClanPromote;
			window.clanDemote += ClanDemote;
			window.clanDiscard += ClanDiscard;
			window.clanOpenChest += ClanOpenChest;
			window.clanOpenMemberProfile += ClanPlayerProfile;

			// This repeats on every resume, not only when the window is set up.
			window.AttachInitSearchTab();
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.info -= OnInfo;
			window.donate -= OnDonateClicked;
			window.requestDonation -= OnRequestDonation;
			window.sendChat -= OnSendChat;
			window.chooseCountryClicked -= OnChooseCountryClicked;
			window.chooseAvatarClicked -= OnChooseAvatarClicked;
			window.createClan -= CreateClan;
			window.search -= OnSearchStarted;
			window.advancedSearch -= OnAdvancedSearch;
			window.detailsClicked -= OnDetailsClicked;
			window.applicationReply -= OnApplicationReply;
			window.initClansRequired -= OnInitClansListRequired;
            window.liked -= OnLikedClicked;

			window.clanLeave -= OnClanLeaveButtonClicked;
			window.clanSettings -= OnClanSettingsButtonClicked;
			window.clanJoin -= OnClanJoin;

			window.clanPromote -= ClanPromote;
			window.clanDemote -= ClanDemote;
			window.clanDiscard -= ClanDiscard;
			window.clanOpenChest -= ClanOpenChest;
			window.clanOpenMemberProfile -= ClanPlayerProfile;
		}

        protected override void OnStopState()
        {
            base.OnStopState();

            //MAKE ALL READ
            Game.ClanWallManager.ClanWallMessagesRead();

            // Matches the subscription made in OnStartState.
            Game.ClanWallManager.stateChanged -= Refresh;
        }

        private void Refresh()
        {
            // Reloads clan data, then pops states with a predicate matching ClanWindowState and
            // rebuilds this window.
            Game.ClanWallManager.Refresh(() =>
            {
                Game.GameStateMachine.PopManyStates((p) => p is ClanWindowState);
                Resetup();
            });
        }

        private void OnDonateClicked(ClanCardRequestWallMessage message)
        {
            // The donated message is kept so OnDonationFinished knows which request to show the
            // reward on. Only the latest one is tracked.
            lastDonation = message;
            Game.ClanWallManager.Donate(message.RequestId, OnDonationFinished);
        }

        private ClanCardRequestWallMessage lastDonation;

        private void OnDonationFinished(ClanDonationReplyModel model)
        {
            // A failed donation changes nothing on screen. On success the reward is shown against
            // the request and CheckForMessagesState is entered.
            if (model.Success)
            {
                window.ShowDonationReward(lastDonation.RequestId, model.Reward);
                ChangeState<CheckForMessagesState>();
            }
        }

        private void OnRequestDonation()
        {
            // The picker's chosen lure is handled by OnLureSelected, whose lure id becomes the
            // donation request.
            ChangeState<SelectCardToRequestWindowState>().lureSelected += OnLureSelected;
        }

        private void OnLureSelected(LureModel lureModel)
        {
            Game.ClanWallManager.RequestDonation(lureModel.Id);
        }

        private void OnSendChat(string message)
        {
            Game.ClanWallManager.SendChatMessage(message);
        }

        private void OnChooseCountryClicked(CountryContentModel country)
        {
            // The picker is set up with the current country and a false flag, whereas the advanced
            // search passes true.
            var state1 = ChangeState<ChooseCountryWindowState>();
            state1.Setup(country);
            state1.Setup(country);
            state1.Setup(false);

            state1.closed += (c) =>
            {
                window.SetupCountry(c);
            };
        }

        private void OnChooseAvatarClicked(ClanAvatarContentModel avatar)
        {
            var state = ChangeState<ChooseClanAvatarWindowState>();
            state.Setup(avatar);

            state.closed += (c) =>
            {
                window.SetupAvatar(c);
            };
        }

        private void CreateClan(CreateClanModel model)
        {
            Game.ClanWallManager.CreateClan(model,
                OnClanCreated);
        }

        private void OnClanCreated(ClanModel model)
        {
            var state = ChangeState<ClanCreatedWindowState>();
            state.Setup(model);

            // The clan window is rebuilt only after the clan-created dialog closes.
            state.stateClosed += () =>
            {
                SetupWindow();
            };
        }

        private void OnInitClansListRequired()
        {
            // The initial list and typed searches both end in OnSearchResult, so both fill the
            // same result list.
            Game.ClanWallManager.GetInitClanListForPlayerRequest(OnSearchResult);
        }

        private void OnSearchStarted(SearchClanRequestModel searchModel)
        {
            Game.ClanWallManager.Search(searchModel, OnSearchResult);
        }

        private void OnSearchResult(IEnumerable<ClanModel> clans)
        {
            window.SetupSearchResult(clans);
        }

        private void OnAdvancedSearch(SearchClanRequestModel searchModel)
        {
            var state = ChangeState<ClanAdvancedSearchWindowState>();
            state.Setup(searchModel, Content.ClanSettings);

            // The request that comes back is the edited one, or the original one if the advanced
            // search was left by its close button.
            state.closed += (s) =>
            {
                window.SetupAdvancedSearch(s);
            };
        }

        private void OnInfo(long id, bool chestTab)
        {
            // Full clan info is loaded by id before the detail state opens.
            Game.ClanWallManager.GetClanInfo(id, m => OnClanInfoLoaded(m, chestTab));
        }

        private void OnClanInfoLoaded(ClanModel clanModel, bool chestTab)
        {
            var state = ChangeState<ClanDetailWindowState>();
            state.Setup(clanModel);
        }

        private void OnApplicationReply(ClanApplicationModel applicationModel, bool accept)
        {
            Game.ClanWallManager.ConsiderApplication(applicationModel.Id, accept);
        }

        private void OnDetailsClicked(ClanModel clanModel)
        {
            // This is a second path to the detail state, starting from a clan in the list rather
            // than from an id.
            Game.ClanWallManager.GetClanInfo(clanModel.Id, detailModel =>
            {
                ChangeState<ClanDetailWindowState>().Setup(detailModel);
            });
        }

        /// <summary>
        /// Public entry used by Refresh and by join handlers on whichever ClanWindowState is
        /// current.
        /// </summary>
        public void Resetup()
        {
            SetupWindow();
        }

        private void OnLikedClicked(ClanWallMessage message)
        {
            // The message is identified to the manager by its Order value.
            Game.ClanWallManager.LikeWallMessage(message.Order);
        }

        private void OnClanLeaveButtonClicked()
        {
            var state = ChangeState<QuitClanWindowState>();
            state.Setup(clanModel);
            // Same flow as the detail window: after confirmation the leave request is sent and
            // states are popped toward the main screen right away.
            state.onConfirm += () =>
            {
                Game.ClanWallManager.LeaveClan(OnLeftFromClan);
                Game.GameStateMachine.PopManyStates((p) => p is MainscreenWindowState);
            };
        }

        private void OnClanSettingsButtonClicked()
        {
            ChangeState<EditClanWindowState>().Setup(clanModel);
        }

        private void OnClanJoin()
        {
            Game.ClanWallManager.ApplyToClan(clanModel.Id, OnJoinFinished);
        }

        private void OnJoinFinished(ApplyToClanResult result)
        {
            // Same three outcomes as in the detail window, but they use the cached clanModel for
            // the id and name.
            switch (result)
            {
                case ApplyToClanResult.Joined:
                    {
                        // successfully joined
                        Game.ClanWallManager.Refresh(() =>
                        {
                            if (Game.GameStateMachine.HasState<ClanWindowState>())
                            {
                                Game.GameStateMachine.PopManyStates((p) => p is ClanWindowState);
                                (Game.GameStateMachine.CurrentState as ClanWindowState).Resetup();
                            }
                            else
                            {
                                Game.GameStateMachine.BackToMainscreen();
                                Game.GameStateMachine.AddState<ClanWindowState>();
                            }
                        });
                    }
                    break;

                case ApplyToClanResult.Ok:
                    {
                        // accepted application
                        SetupWindow();
                        ChangeState<ClanRequestConfirmedWindowState>().Setup(clanModel.Name);
                    }
                    break;

                default:
                    {
                        // failed message
                        SetupWindow();
                        ChangeState<ClanRequestFailedWindowState>().Setup(clanModel.Name, result.GetTranslation());
                    }
                    break;
            }
        }

        private void OnLeftFromClan()
        {
            SetupWindow();
        }

        private void ClanPromote(ClanMemberModel member)
        {
            // The change is requested only if a higher role exists and the player's own role may
            // promote from the member's current role. Otherwise the click does nothing.
            if (member.Role.HasHigherRole() && Game.ClanWallManager.MyClanModel.Me.Role.CanPromote(member.Role))
            {
                Game.ClanWallManager.ChangeRole(member.Profile.Id, member.Role.GetHigherRole());
            }
        }

        private void ClanDemote(ClanMemberModel member)
        {
            // Mirrors promotion: the change needs a lower role to exist and the player's role must
            // allow demoting from the member's role.
            if (member.Role.HasLowerRole() && Game.ClanWallManager.MyClanModel.Me.Role.CanDemote(member.Role))
            {
                Game.ClanWallManager.ChangeRole(member.Profile.Id, member.Role.GetLowerRole());
            }
        }

        private void ClanDiscard(ClanMemberModel member)
        {
            Game.ClanWallManager.Discard(member.Profile.Id);
        }

        private void ClanPlayerProfile(ClanMemberModel member)
        {
            OnOpenPlayerProfile(member.Profile.Id);
        }

        private void ClanOpenChest()
        {
            Game.ClanWallManager.OpenChest(OnClanChestOpen);
        }

        private void OnClanChestOpen(Model.ClaimableRewards.ClaimableRewardModel reward)
        {
            // Shows and claims the chest reward, with no completion callback.
            Game.RewardManager.ShowAndClaim(reward, null);
        }
    }
}
