/*
 * Shows one earlier duel ranking entry: the player's name, the points and a nested PlayerElement.
 * Setup with null hides the whole object, and a non-null entry makes it visible again before
 * filling it.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class PreviousRankElement : MonoBehaviour
	{
		[SerializeField]
		private TextContent nameText;

		[SerializeField]
		private TextContent pointsText;

		[SerializeField]
		private PlayerElement playerElement;

		public void Setup(DuelRankingEntryModel model)
		{
		    var visible = model != null;
            gameObject.SetActive(visible);
            if (visible)
            {
                nameText.Text = model.Player.Name;
                pointsText.Text = model.Points.ToString();
                playerElement.Setup(model.Player);
            }
		}
	}
}
