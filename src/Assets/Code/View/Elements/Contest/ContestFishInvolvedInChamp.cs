/*
 * Opens this tooltip when its button is pressed.
 */
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Elements.Contest
{
	public class ContestFishInvolvedInChamp : TooltipElement
	{
		[SerializeField] private Button button;

		private void Awake()
		{
			button.clicked += OnButtonClicked;
		}

		private void OnButtonClicked(Button obj)
		{
			Show();
		}
	}
}
