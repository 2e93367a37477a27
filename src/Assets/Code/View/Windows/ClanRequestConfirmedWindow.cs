using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    /// <summary>
    /// Displays the clan name passed to Setup. The OK button, subscribed in Awake, goes straight to
    /// the base close handler.
    /// </summary>
    public class ClanRequestConfirmedWindow : Window, ISetupable<string>
	{
		[SerializeField]
		private ButtonInjector okButton;
		[SerializeField]
		private TextContent clanName;

		public void Setup(string clanName)
		{
			this.clanName.Text = clanName;
		}

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += OnCloseButtonClicked;
		}
	}
}
