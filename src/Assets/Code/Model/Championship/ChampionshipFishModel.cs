/*
 * Combines a fish's content with the player's championship result, visibility and matching lure
 * for display.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Championship
{
	public class ChampionshipFishModel
	{
		public ChampionshipFishModel(ContentModel content, FishContentModel fishModel, ChampionshipFish championshipFish, VisibleFishModel visibleFish, BackpackModel backpack){
			contentModel = fishModel;
            // Without a championship result, Score stays 0, Visible stays false and SizeCategory
            // stays null. The lure is still looked up.
            if (championshipFish != null)
            {
                Score = championshipFish.score;
                Visible = visibleFish.IsFishVisible(championshipFish.id);
                SizeCategory = content.GetFishSizeCategory(championshipFish.fishSizeId);
            }
            Lure = backpack.GetLure(fishModel.Lure.Id);
		}

		private FishContentModel contentModel;

		public FishContentModel ContentModel { get { return contentModel; } }
		public string Id { get { return contentModel.Id; } }
		public string TranslationId { get { return contentModel.TranslationId; } }
		public AssetBundleEntryModel IconAssetBundleEntry { get { return contentModel.LargeIcon; } }
		public float Score { get; private set; }
        public bool Visible { get; private set; }
        public FishSizeCategoryContentModel SizeCategory { get; private set; }
        public LureModel Lure { get; private set; }
        /// <summary>
        /// Any score above 0.1 counts as caught, so a default score of 0 does not.
        /// </summary>
        public bool WasCatch { get { return Score > 0.1f; } }
	}
}
