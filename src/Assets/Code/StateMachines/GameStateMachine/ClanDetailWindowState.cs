/*
 * Drives the detail window for one clan, pairing that clan with the player's own clan from
 * ClanWallManager in the window model. SetupWindow is hooked to the clan model's `update` event
 * once, guarded by registeredForModelUpdate, and unhooked when the window is destroyed. Button
 * events are attached on resume and detached on pause. Leave, settings and result messages open
 * child states. Join, role changes, kicks and chest opening go to ClanWallManager, whose callbacks
 * rebuild the window or change state.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanDetailWindowState : AdvancedWindowState<ClanDetailWindow, ClanModel, ClanDetailWindow.Model>
    {
        private bool isAlreadyConnectedToUpdate;

        protected override ClanDetailWindow.Model ConvertStateModelToWindowModel(ClanModel clanModel)
        {
            return new ClanDetailWindow.Model
            {
                clanModel = clanModel,
                myClanModel = Game.ClanWallManager.MyClanModel
            };
        }

        /// <summary>
        /// Stops a second window setup from adding SetupWindow to stateModel.update twice. It is
        /// cleared when the handler is removed.
        /// </summary>
        private bool registeredForModelUpdate;
		
        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();

            if (!registeredForModelUpdate)
            {
                registeredForModelUpdate = true;
                // From here on, each update of the clan model rebuilds the window from the current
                // stateModel.
                stateModel.update += SetupWindow;
            }
        }

        protected override void OnStartState()
        {
            base.OnStartState();

            // This is skipped when the state was started with no model.
            if (stateModel != null)
            {
                window.OnClanClicked(stateModel.Id);
            }
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.leave += OnOnLeaveButtonClicked;
            window.settings += OnSettingsButtonClicked;
            window.join += OnJoin;

            window.promote += Promote;
            window.demote += Demote;
            window.discard += Discard;

            window.showProfile += ClanMemberShowProfile;
            window.openChest += OpenChest;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.leave -= OnOnLeaveButtonClicked;
            window.settings -= OnSettingsButtonClicked;
            window.join -= OnJoin;

            window.promote -= Promote;
            window.demote -= Demote;
            window.discard -= Discard;

            window.showProfile -= ClanMemberShowProfile;
            window.openChest -= OpenChest;
        }

        protected override void OnWindowDestroyed()
        {
            base.OnWindowDestroyed();

            // Removing the handler and clearing the flag lets a later window setup subscribe again
            // without doubling the handler.
            if (stateModel != null && registeredForModelUpdate)
            {
                stateModel.update -= SetupWindow;
                registeredForModelUpdate = false;
            }
        }
		
        private void OnOnLeaveButtonClicked()
        {
            var state = ChangeState<QuitClanWindowState>();
            state.Setup(stateModel);
            // The leave request is sent only after confirmation. The stack is then popped with a
            // predicate matching MainscreenWindowState right away, without waiting for
            // OnLeftFromClan.
            state.onConfirm += () =>
            {
                Game.ClanWallManager.LeaveClan(OnLeftFromClan);
                Game.GameStateMachine.PopManyStates((p) => p is MainscreenWindowState);
            };
        }

        private void OnSettingsButtonClicked()
        {
            ChangeState<EditClanWindowState>().Setup(stateModel);
        }

        private void OnJoin()
        {
            // The result comes back to OnJoinFinished, which picks the next screen.
            Game.ClanWallManager.ApplyToClan(stateModel.Id, OnJoinFinished);
        }

        private void OnJoinFinished(ApplyToClanResult result)
        {
            // Joined reloads clan data and then shows the clan window. Ok rebuilds this window and
            // shows a confirmation with the clan name. Every other result rebuilds it and shows a
            // failure window with the result's translated text.
            switch (result)
            {
                case ApplyToClanResult.Joined:
                {
                    // successfully joined
                        Game.ClanWallManager.Refresh(() =>
                        {
                            // If a clan window is on the stack, states are popped down to it and
                            // the current state, cast to ClanWindowState, is set up again.
                            // Otherwise the game goes back to the main screen and pushes a new
                            // clan window.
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
                        // The window is rebuilt before the confirmation opens above it.
                        ChangeState<ClanRequestConfirmedWindowState>().Setup(stateModel.Name);
                    }
                    break;

                default:
                {
                        // failed message
                        SetupWindow();
                        ChangeState<ClanRequestFailedWindowState>().Setup(stateModel.Name, result.GetTranslation());
                    }
                    break;
            }
        }

        private void OnLeftFromClan()
        {
            SetupWindow();
        }

        private void Promote(ClanMemberModel member)
        {
            // Requests the next higher role for the member. No role checks run here, unlike in the
            // clan window's handler.
            Game.ClanWallManager.ChangeRole(member.Profile.Id, member.Role.GetHigherRole());
        }

        private void Demote(ClanMemberModel member)
        {
            // Requests the next lower role for the member, again with no role checks in this
            // state.
            Game.ClanWallManager.ChangeRole(member.Profile.Id, member.Role.GetLowerRole());
        }

        private void Discard(ClanMemberModel member)
        {
            // Removes the member by profile id.
            Game.ClanWallManager.Discard(member.Profile.Id);
        }

        private void ClanMemberShowProfile(ClanMemberModel member)
        {
            OnOpenPlayerProfile(member.Profile.Id);
        }

        private void OpenChest()
        {
            Game.ClanWallManager.OpenChest(OnChestOpen);
        }

        private void OnChestOpen(Model.ClaimableRewards.ClaimableRewardModel reward)
        {
            // Shows and claims the opened chest's reward, with no completion callback.
            Game.RewardManager.ShowAndClaim(reward, null);
        }
    }
}
