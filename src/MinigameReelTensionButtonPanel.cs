/*
 * Turns the button's press and release into reel tension 1 and 0, subscribing after the base Start
 * has reset tension to 0.
 */
using Assets.Code.Gui;
using UnityEngine;

public class MinigameReelTensionButtonPanel : MinigameReelTensionPanel
{
	[SerializeField]
	private MinigamereelTensionButtonInjector button;
	
	protected override void Start()
	{
		base.Start();
		button.Component.minTenstion.Add(() => ReelTension = 0f);
		button.Component.maxTension.Add(() => ReelTension = 1f);
	}
}
