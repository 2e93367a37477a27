/*
 * Shows one story quest reward, chosen from a pack model in priority order: a booster first, then
 * lure cards, then the first generic pack element. A booster shows the card icon with its lure
 * card count. Lure cards show their summed minimum amounts with the static icon. Booster and
 * generic elements share SetupPackElementParams, which shows the pack's large icon from the asset
 * bundle with its amount and hides the static icon.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Reward;
using Dallato;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {
	public class StoryQuestRewardElement : MonoBehaviour
	{

		[SerializeField] private GameObject cardIconGameObject;
		[SerializeField] private TextContent boosterCardsAmount;
		[SerializeField] private RewardAmountTextContent rewardAmount;
		[SerializeField] private AssetBundleSpriteQuadContent rewardIcon;
		[SerializeField] private SpriteQuadContent icon;

		internal void Setup(PackContentModel pack)
		{
			// Only the first booster element is shown when a pack has several.
			if (pack.BoosterPackElementModels.Count > 0)
			{
				SetupWithBooster(pack.BoosterPackElementModels[0]);				
			} else if (pack.LurePackElementModels.Count > 0) {
				SetupWithCards(pack.LurePackElementModels);
			} else {
				SetupWithPackElement(pack.PackElementModels[0]);
			}
		}

		private void SetupWithPackElement(PackAmountElementContentModel packAmountElementContentModel)
		{
			cardIconGameObject.SetActive(false);
			SetupPackElementParams(packAmountElementContentModel);
		}

		private void SetupWithCards(System.Collections.Generic.List<PackAmountElementContentModel> lurePackElements)
		{
			cardIconGameObject.SetActive(false);
			// Adds each lure element's minimum amount: minimums of 2 and 3 show 5.
			rewardAmount.SetAmount(lurePackElements.Sum(lurePack => (int)lurePack.Amount.Min));
			// Lure cards show the static icon and hide the bundle icon; the other two paths do the
			// reverse.
			icon.gameObject.SetActive(true);
			rewardIcon.gameObject.SetActive(false);
		}

		private void SetupWithBooster(PackAmountElementContentModel packAmountElementContentModel)
		{
			cardIconGameObject.SetActive(true);
			// Casts the pack to BoosterPackElementContentModel, since booster elements carry a
			// booster with default params.
			BoosterParamsContentModel boosterParams = ((BoosterPackElementContentModel)packAmountElementContentModel.Pack).Booster.DefaultParams;
			// A booster without default params shows "0" cards.
			boosterCardsAmount.Text = boosterParams != null ? boosterParams.LureCardsAmount.ToString() : "0";
			SetupPackElementParams(packAmountElementContentModel);
		}

		private void SetupPackElementParams(PackAmountElementContentModel packAmountElementContentModel)
		{
			rewardIcon.AssetBundleEntryModel = packAmountElementContentModel.Pack.LargeIcon;
			rewardAmount.SetAmount(packAmountElementContentModel.Amount);
			icon.gameObject.SetActive(false);
			rewardIcon.gameObject.SetActive(true);
		}

		private void Awake()
		{
		}
	}
}
