/*
 * Lets a tab button activate the short event info panel.
 */
using Assets.Code.View.Injectors;
using Dallato.Interfaces;

namespace Assets.Code.View.Elements
{
	public class ShortEventInfoTabButtonInjector : TabButtonInjector
	{
		[UnityEngine.SerializeField] private ShortEventInfoPanel panel;
		protected override IActivatable TabPanelInjector { get { return panel; } }
	}
}
