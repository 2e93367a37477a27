/*
 * Fills one row of the league details list from a RankInfoEntryModel. The row holds the league
 * icon, a current-league frame, the required fishery with its lock state, the minimum points, the
 * reward amount and the league's boosters. Boosters are filtered, paired with their league
 * parameters, sorted and written into a fixed array of child elements.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Booster;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class LeagueDetailsElement : SetupableElement<RankInfoEntryModel>
    {
        [SerializeField]
        private TextContent scRewardAmount;
        [SerializeField]
        private LeagueIconElement leagueIcon;
        [SerializeField]
        private CurrentLeagueFrameStateSwitch currentLeagueStateSwitch;
        [SerializeField]
        private LeagueRequirementLockStateSwitch fisheryRequirementLockStateSwitch;
        [SerializeField]
        private LockitTextContent requiredFisheryNameText;
        [SerializeField]
        private LeagueDetailsBoosterElement[] boosterElements;
        [SerializeField]
        private TextContent minPointsText;

        #region implemented abstract members of SetupableElement

        protected override void OnModelChanged()
        {
            leagueIcon.Setup(model.League);
            currentLeagueStateSwitch.Switch(model.IsCurrentLeague ? CurrentLeagueFrameStateSwitch.State.CURRENT_LEAGUE : CurrentLeagueFrameStateSwitch.State.BASIC);
            requiredFisheryNameText.Text = model.Fishery.TranslationId;

            // The order of the checks matters. A locked fishery always shows LOCK, even if it is
            // the current one. CURRENT applies only to unlocked fisheries whose Id matches the
            // current fishery.
            if (!model.Fishery.IsUnlocked)
            {
                fisheryRequirementLockStateSwitch.Switch(LeagueRequirementLockStateSwitch.State.LOCK);
            }
            else if (model.CurrentFishery.Id == model.Fishery.Id)
            {
                fisheryRequirementLockStateSwitch.Switch(LeagueRequirementLockStateSwitch.State.CURRENT);
            }
            else
            {
                fisheryRequirementLockStateSwitch.Switch(LeagueRequirementLockStateSwitch.State.UNLOCK);
            }

            // The cast truncates, so a minimum of 1500.7 shows as "1500+".
            minPointsText.Text = ((int)model.League.PointsRange.Min).ToString() + "+";

            // Uses the lower bound of the first pack element only. The pack must contain at least
            // one element.
            scRewardAmount.Text = "x" + model.League.WinReward.CurrentPack.ResourcePackElementModels[0].Amount.Min.ToString();

            SetupBoosters();
        }

        #endregion

        /// <summary>
        /// Only boosters flagged SpecifiedForLeagues are shown, with the parameters for this row's
        /// league.
        /// </summary>
        private void SetupBoosters()
        {
            var boosters = new List<Pair<TimedBoosterContentModel, BoosterParamsContentModel>>();

            foreach (var booster in model.Boosters)
            {
                if (!booster.SpecifiedForLeagues)
                    continue;

                boosters.Add(new Pair<TimedBoosterContentModel, BoosterParamsContentModel>(booster, booster.GetParamsForLeague(model.League.Id)));
            }

            // Sorted ascending by lure cards. Example: amounts 5, 2 and 8 fill the slots in the
            // order 2, 5, 8.
            boosters.Sort((b1, b2) => b1.nd.LureCardsAmount.CompareTo(b2.nd.LureCardsAmount));

            // Stops at whichever is shorter, the boosters or the slots. Extra boosters are
            // dropped, and unused slots keep whatever they showed before.
            for (var i = 0; i < boosters.Count && i < boosterElements.Length; i++)
            {
                boosterElements[i].Setup(boosters[i].st, boosters[i].nd);
            }
        }
    }
}
