/*
 * Lets a tab button activate the short event rewards panel.
 */
using Assets.Code.View.Injectors;
using Dallato.Interfaces;

namespace Assets.Code.View.Elements
{
	public class ShortEventRewardsTabButtonInjector : TabButtonInjector
	{
		[UnityEngine.SerializeField] private ShortEventRewardsPanel panel;
		protected override IActivatable TabPanelInjector { get { return panel; } }
	}
}
