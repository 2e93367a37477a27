/*
 * A compact ranking card for one fish entry, filled on each model change: fish name, icon, rarity
 * color, points, place and player. A separate tap target raises showFullRank with the current
 * entry.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Ranking;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    public class FishRankThumbailElement : SetupableElement<FishRankingEntryModel>
    {
        [SerializeField]
        private LockitTextContent nameText;
        [SerializeField]
        private RankingPlaceElement rankingPlace;
        [SerializeField]
        private PlayerElement playerElement;
        [SerializeField]
        private GameObject showfullRankButton;
        [SerializeField]
        private Code.Gui.StateSwitches.ElementVisibilityStateSwitch showFullRankButtonStateSwitch;
        [SerializeField]
        private AssetBundleSpriteQuadContent fishIcon;
        [SerializeField]
        private TextContent pointsText;
        [SerializeField]
        private SpriteQuadContent rarityLabel;

        /// <summary>
        /// Listeners receive the entry that was set at the time of the tap.
        /// </summary>
        public OrderedDelegate<FishRankingEntryModel> showFullRank = new OrderedDelegate<FishRankingEntryModel>();

        private void Awake()
        {
            Util.GetGestureHandlers(this.showfullRankButton).tap.Add(new EventHandler<TapInfo>.EventHandlerDelegate(this.OnShowFullRankButtonClicked));
        }

        protected override void OnModelChanged()
        {
            this.nameText.Text = this.model.Fish.Fish.TranslationId;
            this.rankingPlace.Setup(this.model.Place);
            this.playerElement.Setup(this.model.Player);
            // The icon comes from the fish's lure, not from the fish model itself.
            this.fishIcon.AssetBundleEntryModel = this.model.Fish.Fish.Lure.FishIcon;
            // Every model change makes the full-rank button visible again, so
            // DisableShowFullRankButton must be called after setup for the button to stay hidden.
            this.showFullRankButtonStateSwitch.Switch(Code.Gui.StateSwitches.ElementVisibilityStateSwitch.State.VISIBLE);
            this.pointsText.Text = this.model.Fish.Points.ToString();
            this.rarityLabel.Color = Static.GetFishRarityColor(this.model.Fish.Fish.Rarity);
        }

        private bool OnShowFullRankButtonClicked(TapInfo ti)
        {
            this.showFullRank.Invoke(this.model);
            return true;
        }

        public void DisableShowFullRankButton()
        {
            this.showFullRankButtonStateSwitch.Visible = false;
        }
    }
}
