/*
 * Shows a clan member in a booster ranking, where the displayed place comes from the booster entry
 * rather than the member.
 */
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ClanMemberElementHookChest : ClanMemberElement
	{
		private ClanMemberBoosterModel chestModel;

		public void Setup(ClanMemberBoosterModel model)
		{
			// Stored before the member setup because the overridden OnModelChanged reads it.
			chestModel = model;
			Setup(model.Member);
		}

		protected override void OnModelChanged()
		{
			base.OnModelChanged();
			if (rankingElement != null)
			{
				// Runs after the base set the member's place, so the booster place replaces it.
				rankingElement.Component.Setup(chestModel.Place);
			}
		}
	}
}
