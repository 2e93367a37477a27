/*
 * Lists configuration names as buttons and reports the chosen one, alongside an optional forced
 * auth id. Setup creates one button per name, maps it back to its name and fills the auth input
 * with the default. Tapping the toggle flips forceAuth and shows or hides the icon and the input
 * together.
 */
using Assets.Code.Gui;
using Dallato;
using Dallato.Input.Events;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ChooseConfigWindow : Window, ISetupable<string[], string>
	{
		[SerializeField]
		private Button buttonPrefab;
		[SerializeField]
		private PackLayout buttonPackContainer;
		[SerializeField]
		private KeyboardInput authInput;
		[SerializeField]
		private GameObject toggleButton;
		[SerializeField]
		private GameObject toggleIcon;
		

		public event Action<string> configChoosen;

		/// <summary>
		/// Rebuilt on every Setup. Keys are the instantiated buttons, so OnButtonClicked can
		/// resolve the clicked button back to its config name.
		/// </summary>
		private Dictionary<Button, string> buttonsConfig;

		private bool forceAuth = false;

		

		protected override void Awake()
		{
			base.Awake();
			Util.GetGestureHandlers(toggleButton).tap.Add(OnToggleButtonClicked);
		}

		public void Setup(string[] configNames, string defaultAuthId)
		{
			buttonsConfig = new Dictionary<Button, string>();

			foreach (var s in configNames)
			{
				var button = Instantiate<Button>(buttonPrefab);
				buttonsConfig.Add(button, s);
				button.NormalTextId =
					button.ToggledTextId =
					button.DisabledTextId = s;

				buttonPackContainer.AddElement(button.gameObject);
				button.clicked += OnButtonClicked;
			}
			authInput.Text = defaultAuthId;
			UpdateToggleButton();
		}

		private void OnButtonClicked(Button button)
		{
			configChoosen(buttonsConfig[button]);
		}

		private bool OnToggleButtonClicked(TapInfo ti)
		{
			forceAuth = !forceAuth;
			UpdateToggleButton();
			return true;
		}

		private void UpdateToggleButton()
		{
			toggleIcon.SetActive(forceAuth);
			authInput.gameObject.SetActive(forceAuth);
		}


		/// <summary>
		/// Null while the toggle is off. Otherwise it is whatever text the auth input holds when
		/// read, which starts as the default passed to Setup.
		/// </summary>
		public string ForcedAuth { get { return forceAuth ? authInput.Text : null; } }
	}
}
