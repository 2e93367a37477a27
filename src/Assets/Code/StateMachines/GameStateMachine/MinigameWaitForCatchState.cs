/*
 * Holds the wait between casting and the action minigame. Setup records the type and start price,
 * then passes buffs (NORMAL only), equipment, duel and tutorial flag to the base. Window setup
 * starts the minigame and subscribes to model changes, start-fishing replies and rod throws;
 * OnDestroyState removes them. Status changes show or hide sonar parts, and WAIT_FOR_ACTION or
 * INSTANT_FISHING replaces this state with MinigameState. A reply with both point bounds sets up
 * the sonar.
 */
using Assets.Code.View.Windows;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Assets.Code.Enums;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Content.Tutorial;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.Utils.Logging;
using Object = UnityEngine.Object;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class MinigameWaitForCatchState : WindowState<MinigameWaitForCatchWindow, ICollection<BuffModel>, EquipmentModel, DuelModel, bool>
    {
        private MinigameType minigameType;
        private SinglePriceContentModel minigameStartPrice;
        private bool bossSetup;

        protected override bool ShouldShowThrobberOnLoad()
        {
            return false;
        }

        public void Setup(MinigameType minigameType, SinglePriceContentModel minigameStartPrice, EquipmentModel equipment, DuelModel duelModel)
        {
            this.minigameType = minigameType;
            this.minigameStartPrice = minigameStartPrice;

            // Buffs are computed for every type, but only NORMAL passes them on; other types pass
            // null.
            var availableBuffs = GetAvailableBuffs();

            Setup(minigameType == MinigameType.NORMAL ? availableBuffs : null, equipment, duelModel, Game.TutorialManager.IsInTutorial);
        }

        /// <summary>
        /// Keeps the equipped buffs that are also in the allowed set, without duplicates. Example:
        /// equipped [A, B, C] and allowed [B, C, D] give [B, C].
        /// </summary>
        private List<BuffModel> GetAvailableBuffs()
        {
            List<BuffModel> availableBuffs = Game.PlayerManager.Player.Equipment.BuffModels.ToList();

            // Во время дуэли бафы берутся из предложенного соперником сетапа. Сетапер не может использовать другие бафы
            if (Game.DuelsManager.IsDuringDuel)
            {
                return availableBuffs.Intersect(Game.BuffManager.GetBuffsForDuel()).ToList();
            }

            // Outside a duel the equipped buffs are filtered by the buff manager's general
            // availability list.
            return availableBuffs.Intersect(Game.BuffManager.GetAvailableBuffs()).ToList();
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            // The change listener attaches to the manager's Minigame as it stands after
            // StartMinigame.
            Game.FishingManager.StartMinigame(minigameType, minigameStartPrice);
            Game.FishingManager.Minigame.RegisterOnChangeListener(OnMinigameModelChanged);
            Game.FishingManager.onStartFishingReply += OnStartFishingReply;
            Game.FishingManager.RegisterOnRodThrownListener(OnRodThrown);
        }
        
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.chatItemClicked += OnChatItemClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.chatItemClicked -= OnChatItemClicked;
        }

        protected override void OnDestroyState()
        {
            // The window's own teardown runs before the base teardown and before the manager
            // listeners are removed.
            window.OnDestroyState();
            base.OnDestroyState();
            Game.FishingManager.Minigame.UnregisterOnChangeListener(OnMinigameModelChanged);
            Game.FishingManager.onStartFishingReply -= OnStartFishingReply;
            Game.FishingManager.UnregisterOnRodThrownListener(OnRodThrown);
        }

        /// <summary>
        /// The native back button does not leave this state; cancelling goes through the sonar
        /// cancel button.
        /// </summary>
        protected override bool CloseOnNativeBackButtonClicked
        {
            get
            {
                return false;
            }
        }

        private void OnChatItemClicked(DuelChatItemContentModel itemModel)
        {
            Game.DuelsManager.SendChat(itemModel.Id);
        }
        
        private void OnMinigameModelChanged()
        {
            // Each status is checked separately, so INSTANT_FISHING both hides the sonar and
            // switches state.
            if (Game.FishingManager.Minigame.Status == MinigameStatus.WAIT_FOR_CATCH)
            {
                window.ShowSonarReleaseButton();
            }

            if (Game.FishingManager.Minigame.Status == MinigameStatus.INSTANT_FISHING)
            {
                window.HideSonar();
            }

            if (Game.FishingManager.Minigame.Status == MinigameStatus.WAIT_FOR_ACTION || Game.FishingManager.Minigame.Status == MinigameStatus.INSTANT_FISHING)
            {
                // PopAndAddState replaces this state rather than stacking MinigameState on top of
                // it.
                Game.GameStateMachine.PopAndAddState<MinigameState>();
            }

            // bossSetup makes the boss setup run once, on the first change where the fish is
            // known.
            if (!bossSetup && Game.FishingManager.Minigame.Fish != null)
            {
                window.SetupBossFight(Game.FishingManager.Minigame.Fish.IsBoss);
                bossSetup = true;
            }
        }

        private void OnStartFishingReply(StartFishingReply reply)
        {
            if (IsSonarActive(reply))
            {
                SetupSonar(reply);
            }
        }

        /// <summary>
        /// The lure stays null when the fish has no lure; otherwise the player's backpack copy is
        /// used.
        /// </summary>
        private void SetupSonar(StartFishingReply reply)
        {
            LureModel lure = null;
            if (Content.GetFish(reply.id).Lure != null)
            {
                lure = Game.PlayerManager.Player.Backpack.GetLure(Content.GetFish(reply.id).Lure.Id);
            }

            // The last SonarModel argument is true here, since this method is only called after
            // that check.
            window.SetupSonar(new SonarModel(reply.minPoints, reply.maxPoints, lure, IsSonarActive(reply)));
            // The cancel handler is attached only once a sonar exists, not on resume.
            window.cancelButtonClicked += OnCancelButtonClicked;
            window.SetActiveChat(false);
        }

        private void OnCancelButtonClicked()
        {
            // Cancels the minigame first and then disposes of it.
            Game.FishingManager.CancelMinigame();
            Game.FishingManager.DisposeMinigame();
        }

        private bool IsSonarActive(StartFishingReply reply)
        {
            // Sonar counts as active only when the reply specifies both minPoints and maxPoints.
            return reply.minPointsSpecified && reply.maxPointsSpecified;
        }

        private void OnRodThrown()
        {
            window.ShowSonarReleaseButton();
        }
    }
}
