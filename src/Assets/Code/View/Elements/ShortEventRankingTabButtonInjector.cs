/*
 * Lets a tab button activate the short event ranking panel.
 */
using Assets.Code.View.Injectors;
using Dallato.Interfaces;

namespace Assets.Code.View.Elements
{
	public class ShortEventRankingTabButtonInjector : TabButtonInjector
	{
		[UnityEngine.SerializeField] private ShortEventRankingPanel panel;
		protected override IActivatable TabPanelInjector { get { return panel; } }
	}
}
