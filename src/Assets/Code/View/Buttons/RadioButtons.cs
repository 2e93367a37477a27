/*
 * Radio button group for Gui.Button items. It hands the injector array set in the Unity inspector
 * to TemplatedRadioButtons as its Injectors.
 */
using UnityEngine;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.View.Elements;
using Dallato;
using Assets.Code.Gui;
using Assets.Code.View.Injectors;

namespace Assets.Code.View.Buttons
{
	public class RadioButtons : TemplatedRadioButtons<global::Assets.Code.Gui.Button>
	{
		protected override TemplatedButtonInjector<global::Assets.Code.Gui.Button>[] Injectors { get { return injectors; } }

		[SerializeField]
		private RadioButtonInjector[] injectors;
	}
}
