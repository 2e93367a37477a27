/*
 * Shows the perk shuffle offer for a gear item from a SetupModel that pairs the shuffle content
 * with the current perk. On model change it picks the free or paid shuffle button, shows the
 * shuffle count when there is more than one, and sets the minimal rarity state and label. Both
 * shuffle buttons raise the shuffle event with the shuffle content. The two info buttons each open
 * a hint over a fullscreen blende, and clicking the blende closes both hints.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Perk
{
    public class PerkShufflePanel : SetupableElement<PerkShufflePanel.SetupModel>
    {
        /// <summary>
        /// Bundles the two inputs so the panel can be set up from a single model; both values are
        /// fixed at construction.
        /// </summary>
        public class SetupModel
        {
            public GearShuffleContentModel Shuffle { get; private set; }
            public BasePerkModel Perk { get; private set; }

            public SetupModel(GearShuffleContentModel shuffle, BasePerkModel perk)
            {
                Shuffle = shuffle;
                Perk = perk;
            }
        }

        [SerializeField]
        private PriceButtonInjector shuffleButton;
        [SerializeField]
        private ButtonInjector freeShuffleButton;
        [SerializeField]
        private ElementVisibilityStateSwitch freeShuffleStateSwitch;
        [SerializeField]
        private ElementVisibilityStateSwitch multipleShuffleStateSwitch;
        [SerializeField]
        private RewardAmountTextContent shuffleCount;
        [SerializeField]
        private ButtonInjector shuffleCountInfoButton;
        [SerializeField]
        private HintBubbleElementInjector shuffleCountHint;
        [SerializeField]
        private MinimalRarityPerkShuffleStateSwitch minimalRarityStateSwitch;
        [SerializeField]
        private ButtonInjector rarityInfoButton;
        [SerializeField]
        private HintBubbleElementInjector minimalRarityHint;
        [SerializeField]
        private FullscreenBlendeElement blende;
        [SerializeField]
        private LockitTextContent rarity;

        /// <summary>
        /// All subscribers are dropped when the panel is destroyed.
        /// </summary>
        public event Action<GearShuffleContentModel> shuffle;


        /// <summary>
        /// The free and paid buttons share one handler; which one the player sees is decided only
        /// in SetupPriceButtons.
        /// </summary>
        private void Awake()
        {
            shuffleButton.clicked += Shuffle;
            freeShuffleButton.clicked += Shuffle;
            blende.clicked += HideTooltips;
            shuffleCountInfoButton.clicked += ShowCountInfo;
            rarityInfoButton.clicked += ShowMinimalRarityInfo;
        }

        protected override void OnModelChanged()
        {
            SetupPriceButtons();
            SetupMultiplier();
            SetupMinimalRarity();
        }

        private void SetupMinimalRarity()
        {
            minimalRarityStateSwitch.Switch(getMinimalRarityState());
            // The label is the enum name itself, so EPIC shows as "EPIC".
            rarity.Text = model.Shuffle.MinimalRarity.ToString();
        }

        /// <summary>
        /// COMMON and any rarity not listed map to the COMMON state.
        /// </summary>
        private MinimalRarityPerkShuffleStateSwitch.State getMinimalRarityState()
        {
            switch (model.Shuffle.MinimalRarity)
            {
                case Enums.RarityEnum.RARE:
                    return MinimalRarityPerkShuffleStateSwitch.State.RARE;
                case Enums.RarityEnum.EPIC:
                    return MinimalRarityPerkShuffleStateSwitch.State.EPIC;
                case Enums.RarityEnum.MYTHICAL:
                    return MinimalRarityPerkShuffleStateSwitch.State.MYTHICAL;
                case Enums.RarityEnum.LEGENDARY:
                    return MinimalRarityPerkShuffleStateSwitch.State.LEGENDARY;
                case Enums.RarityEnum.SPECIAL:
                    return MinimalRarityPerkShuffleStateSwitch.State.SPECIAL;
                case Enums.RarityEnum.COMMON:
                default:
                    return MinimalRarityPerkShuffleStateSwitch.State.COMMON;
            }
        }

        private void SetupMultiplier()
        {
            // The count row appears only for more than one shuffle: Amount 1 hides it, Amount 3
            // shows it with 3.
            multipleShuffleStateSwitch.Visible = model.Shuffle.Amount > 1;
            shuffleCount.SetAmount(model.Shuffle.Amount);
        }

        private void SetupPriceButtons()
        {
            // The shuffle is free only when the content allows a free shuffle and the perk slot is
            // still empty. Once a perk exists, the priced button is used.
            bool freeShuffle = model.Shuffle.FreeIfEmpty && !model.Perk.HasPerk;

            freeShuffleStateSwitch.Visible = freeShuffle;

            // The price is written only for a paid shuffle; in the free case the paid button keeps
            // its previous price.
            if (!freeShuffle)
            {
                shuffleButton.Component.Setup(model.Shuffle.ShufflePrice.DefaultPrice);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            shuffle = null;
        }
        
        /// <summary>
        /// Each info button shows only its own hint plus the blende. HideTooltips closes both hints
        /// together.
        /// </summary>
        private void ShowMinimalRarityInfo()
        {
            minimalRarityHint.Show();
            blende.Show();
        }
        private void ShowCountInfo()
        {
            shuffleCountHint.Show();
            blende.Show();
        }

        private void HideTooltips()
        {
            minimalRarityHint.Hide();
            shuffleCountHint.Hide();
            blende.Hide();
        }

        /// <summary>
        /// Raises the event with the shuffle content only; the perk is not passed on.
        /// </summary>
        private void Shuffle()
        {
            if (shuffle != null)
            {
                shuffle(model.Shuffle);
            }
        }
    }
}
