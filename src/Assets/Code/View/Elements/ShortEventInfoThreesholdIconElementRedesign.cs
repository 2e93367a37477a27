/*
 * Icon for one event threshold that shows whether the threshold is achieved and whether it is
 * selected, and reports clicks. The owner sets the selection through SetupChoosen. A click raises
 * choosen with the threshold, unless this icon is already selected.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;

namespace Assets.Code.View.Elements
{
	public class ShortEventInfoThreesholdIconElementRedesign : SetupableElement<ShortEventThreshold>
	{
		[UnityEngine.SerializeField] private ToggleStateSwitch achievedStateSwitch;
		[UnityEngine.SerializeField] private ToggleStateSwitch activeStateSwitch;
		[UnityEngine.SerializeField] private Button button;
		[UnityEngine.SerializeField] private Gui.AssetBundleObjects.AssetBundleSpriteQuadContent icon;

		private bool isChoosen;
		public event Action<ShortEventThreshold> choosen;

		private void Awake()
		{
			button.clicked += OnButtonClicked;
		}

		public void SetupChoosen(bool choosen)
		{
			isChoosen = choosen;
			activeStateSwitch.Switch(isChoosen);
		}

		protected override void OnModelChanged()
		{
			achievedStateSwitch.Switch(model.Achieved);
			icon.AssetBundleEntryModel = model.Icon;
		}

		private void OnButtonClicked(Button button)
		{
			// Clicking the selected icon again raises nothing, so listeners are not re-run for the
			// same threshold.
			if (isChoosen) return;
			
			if (choosen != null) choosen(model);
		}
	}
}
