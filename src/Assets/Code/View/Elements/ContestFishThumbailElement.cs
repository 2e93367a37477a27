/*
 * Fills contest fish thumbnails, each showing a lure icon, points, optional name and fish view,
 * and optional win or visibility states. The static overloads map a duel's fish list onto an array
 * of slots, hiding slots with no fish. Injector arrays and direct element arrays share one generic
 * loop through a converter. The instance overloads fill a single thumbnail from a player's duel
 * data or from an opponent's fishing action.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ContestFishThumbailElement : MonoBehaviour
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent fishIcon;
        [SerializeField]
        private TextContent pointsText;
        [SerializeField]
        private ContestFishElementStateSwitch comparasionSwitch;
        [SerializeField]
        private ContestFishThumbnailStateSwitch activeSwitch;
        [SerializeField]
        private LockitTextContent nameText;
        [SerializeField]
        private FishElement fishElement;

        public static void Setup(ContestFishThumbailElementInjector[] fishInectors, DuelModel model, DuelPlayerModel playerModel, bool reverseFishOrderIfNotFull)
        {
            Setup(fishInectors, model, playerModel, reverseFishOrderIfNotFull, i => i.Component);
        }

        public static void Setup(ContestFishThumbailElement[] fishElements, DuelModel model, DuelPlayerModel playerModel, bool reverseFishOrderIfNotFull)
        {
            Setup(fishElements, model, playerModel, reverseFishOrderIfNotFull, i => i);
        }

        /// <summary>
        /// Fish and FishLures are read at the same index, so FishLures must have at least as many
        /// entries as Fish. With reversing on and 3 slots for 2 fish, slot 0 maps to index 2 and is
        /// hidden, slot 1 gets fish 1 and slot 2 gets fish 0. Without reversing, or when the slots
        /// are full, slot i shows fish i and extra slots are hidden.
        /// </summary>
        public static void Setup<T>(T[] fishElements, DuelModel model, DuelPlayerModel playerModel, bool reverseFishOrderIfNotFull, 
            Converter<T, ContestFishThumbailElement> convert)
        {
            for (var i = 0; i < fishElements.Length; i++)
            {
                int posIdx = i;

                if (reverseFishOrderIfNotFull && fishElements.Length > model.Fish.Count)
                {
                    posIdx = model.Fish.Count - i;
                }

                if (posIdx >= 0 && posIdx < model.Fish.Count)
                {
                    convert(fishElements[i]).gameObject.SetActive(true);
                    convert(fishElements[i]).Setup(playerModel, model.Fish[posIdx], model.FishLures[posIdx]);
                }
                else
                {
                    convert(fishElements[i]).gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Only fishIcon and pointsText are required. The other references are null-checked, so one
        /// script serves prefabs with fewer parts.
        /// </summary>
        public void Setup(DuelPlayerModel playerModel,Assets.Code.Model.Content.Fish.FishContentModel fishModel, LureModel lureModel)
        {
            fishIcon.AssetBundleEntryModel = lureModel.LargeIcon;
            pointsText.Text = playerModel.GetPointsForFish(fishModel.Id).ToString();
            if (comparasionSwitch != null)
            {
                // A status with no case here leaves the comparison switch in its current state.
                switch (playerModel.GetFishStatus(fishModel.Id))
                {
                    case DuelWinningStatus.DRAW:
                        comparasionSwitch.Switch(ContestFishElementStateSwitch.State.BASIC);
                        break;
                    case DuelWinningStatus.PLAYER_WINNING:
                        comparasionSwitch.Switch(ContestFishElementStateSwitch.State.BIGGER_FISH);
                        break;
                    case DuelWinningStatus.OPPONENT_WINING:
                        comparasionSwitch.Switch(ContestFishElementStateSwitch.State.SMALLER_FISH);
                        break;
                }
            }
          
            if (activeSwitch != null)
            {
                // A fish worth 0 points or less is shown hidden, and any positive score shows it
                // normally.
                activeSwitch.Switch(playerModel.GetPointsForFish(fishModel.Id) > 0 ? ContestFishThumbnailStateSwitch.State.BASIC : ContestFishThumbnailStateSwitch.State.FISH_HIDDEN);
            }

            if(nameText != null)
            {
                nameText.Text = fishModel.TranslationId;
            }

            if(fishElement != null)
            {
                fishElement.Setup(fishModel);
            }
        }

        /// <summary>
        /// Sets only the name, points and icon. The comparison, visibility and fish-view parts keep
        /// their current state.
        /// </summary>
        public void Setup(OpponentFishingAction model)
        {
            if (nameText != null)
            {
                nameText.Text = model.Fish.TranslationId;
            }

            pointsText.Text = model.Points.ToString();
            fishIcon.AssetBundleEntryModel = model.Lure.LargeIcon;
        }

      
    }
}
