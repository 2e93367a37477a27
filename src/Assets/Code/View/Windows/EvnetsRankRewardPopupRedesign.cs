/*
 * Fills a virtual list with the fixed top objects first and then one
 * ShortEventRankingRewardElement per reward model, built from elementPrefab, and refreshes the
 * list once both are added.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Dallato;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class EvnetsRankRewardPopupRedesign : Window, ISetupable<List<ShortEventRankingRewardModel>>
	{
		[SerializeField]
		private VirtualElementGroup virtualGroup;
		[SerializeField]
		private ShortEventRankingRewardElement elementPrefab;
		[SerializeField]
		private List<GameObject> topElements;

		public void Setup(List<ShortEventRankingRewardModel> model)
		{
			virtualGroup.AddOriginalObjects(topElements);
			virtualGroup.AddWithSetupable<ShortEventRankingRewardElement, ShortEventRankingRewardModel>(elementPrefab, model);
			virtualGroup.NotifyElementListChanged();
		}
	}
}
