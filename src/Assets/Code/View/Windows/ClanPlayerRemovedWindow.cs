/*
 * Shows the clan name given to Setup. The OK button, subscribed in Awake, goes straight to the
 * base close handler.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ClanPlayerRemovedWindow : Window, ISetupable<string>
	{
		[SerializeField]
		private ButtonInjector okButton;
		[SerializeField]
		private TextContent clanName;

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += OnCloseButtonClicked;
		}
		
		public void Setup(string clanName)
		{
			this.clanName.Text = clanName;
		}
	}
}
