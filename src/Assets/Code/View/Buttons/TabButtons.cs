/*
 * Radio button group for TabButton items. It gives the base class the TabButtonInjector array set
 * in the inspector as its Injectors.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;
using Assets.Code.View.Injectors;
using Assets.Code.View.TabbedPanels;

namespace Assets.Code.View.Buttons
{
	public class TabButtons : TemplatedRadioButtons<TabButton>
	{
		protected override TemplatedButtonInjector<TabButton>[] Injectors { get { return injectors; } }

		[SerializeField]
		private TabButtonInjector[] injectors;
	}
}
