/*
 * Fills a championship reward block with its place range and one icon per pack element. A null
 * reward leaves the block unchanged.
 */
using System.Linq;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Championship;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ChampionshipRewardsElement : MonoBehaviour, ISetupable<ChampionshipRewardModel>
	{
		[SerializeField]
		private RankingPlaceElementInjector rankingPlaceElementInjector;

		[SerializeField]
		private IconPackElementInjector[] iconPackElementInjectors;

		public void Setup(ChampionshipRewardModel reward)
		{
			if (reward != null)
			{
				rankingPlaceElementInjector.Component.Setup(reward.MinPlace, reward.MaxPlace);
				for (int i = 0; i < iconPackElementInjectors.Length; i++)
				{
					// Slots beyond the pack's element count receive null from ElementAtOrDefault.
					// For example, three injectors with a two-element pack pass null to the third.
					iconPackElementInjectors[i].Component.Setup(reward.Pack.PackElementModels.ElementAtOrDefault(i));
				}
			}
		}
	}
}
