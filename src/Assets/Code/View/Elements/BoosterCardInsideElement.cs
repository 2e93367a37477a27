/*
 * Shows a rarity and a card count inside a booster, switching the visual state from the rarity and
 * writing the count into a text element. Two components with the same fields and the same mapping
 * are defined here. In each, `Setup` converts the `RarityEnum` value to a
 * `BoosterAmountOfCardsStateSwitch` state and then sets the amount text.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class BoosterCardInsideElement : MonoBehaviour
    {
        /// <summary>
        /// Both references come from the inspector, and `Setup` uses them without a null check.
        /// </summary>
        [SerializeField] private BoosterAmountOfCardsStateSwitch stateSwitch;
        [SerializeField] private RewardAmountTextContent valueText;
        public void Setup(RarityEnum rarity, int count)
        {
            // The state is switched before the amount is set; the two calls are independent of
            // each other.
            stateSwitch.Switch(ConvertState(rarity));
            valueText.SetAmount(count);
        }

        /// <summary>
        /// Maps rarities one to one by name; any value not listed, including values added to
        /// `RarityEnum` later, falls back to `BASIC`.
        /// </summary>
        private BoosterAmountOfCardsStateSwitch.State ConvertState(RarityEnum rarity)
        {
            switch (rarity)
            {
                case RarityEnum.COMMON: return BoosterAmountOfCardsStateSwitch.State.COMMON;
                case RarityEnum.EPIC: return BoosterAmountOfCardsStateSwitch.State.EPIC;
                case RarityEnum.MYTHICAL: return BoosterAmountOfCardsStateSwitch.State.MYTHICAL;
                case RarityEnum.RARE: return BoosterAmountOfCardsStateSwitch.State.RARE;
                case RarityEnum.LEGENDARY: return BoosterAmountOfCardsStateSwitch.State.LEGENDARY;
                case RarityEnum.SPECIAL: return BoosterAmountOfCardsStateSwitch.State.SPECIAL;
                default: return BoosterAmountOfCardsStateSwitch.State.BASIC;
            }
        }
    }

    /// <summary>
    /// Same fields, `Setup` and rarity mapping as `BoosterCardInsideElement`, so a rarity shown
    /// through either component ends in the same state.
    /// </summary>
    public class BoosterCardInsideElementCopy : MonoBehaviour
    {
        [SerializeField] private BoosterAmountOfCardsStateSwitch stateSwitch;
        [SerializeField] private RewardAmountTextContent valueText;
        public void Setup(RarityEnum rarity, int count)
        {
            stateSwitch.Switch(ConvertState(rarity));
            valueText.SetAmount(count);
        }

        /// <summary>
        /// Uses the same mapping as above: listed rarities map by name and anything else gives
        /// `BASIC`.
        /// </summary>
        private BoosterAmountOfCardsStateSwitch.State ConvertState(RarityEnum rarity)
        {
            switch (rarity)
            {
                case RarityEnum.COMMON: return BoosterAmountOfCardsStateSwitch.State.COMMON;
                case RarityEnum.EPIC: return BoosterAmountOfCardsStateSwitch.State.EPIC;
                case RarityEnum.MYTHICAL: return BoosterAmountOfCardsStateSwitch.State.MYTHICAL;
                case RarityEnum.RARE: return BoosterAmountOfCardsStateSwitch.State.RARE;
                case RarityEnum.LEGENDARY: return BoosterAmountOfCardsStateSwitch.State.LEGENDARY;
                case RarityEnum.SPECIAL: return BoosterAmountOfCardsStateSwitch.State.SPECIAL;
                default: return BoosterAmountOfCardsStateSwitch.State.BASIC;
            }
        }

    }

}
