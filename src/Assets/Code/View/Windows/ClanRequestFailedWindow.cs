using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Displays a clan name and an error text, both passed as plain strings and shown unchanged.
	/// OK, subscribed in Awake, closes the window through the base close handler.
	/// </summary>
	public class ClanRequestFailedWindow : Window, ISetupable<string, string>
	{
		[SerializeField]
		private ButtonInjector okButton;
		[SerializeField]
		private TextContent clanName;
		[SerializeField]
		private TextContent text;

		public void Setup(string clanName, string error)
		{
			this.clanName.Text = clanName;
			this.text.Text = error;
		}

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += OnCloseButtonClicked;
		}
	}
}
