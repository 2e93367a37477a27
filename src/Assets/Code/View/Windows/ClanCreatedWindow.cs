/*
 * Confirms a created clan by showing its name, translated type, avatar and required trophies taken
 * from a ClanModel. The confirm button just closes the window through the base close handler.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ClanCreatedWindow : Window, ISetupable<ClanModel>
	{
        [SerializeField]
		private ButtonInjector confirmButton;

		[SerializeField]
		private TextContent clanNameText;
		[SerializeField]
		private LockitTextContent clanType;
		[SerializeField]
		private ClanAvatarElementInjector avatar;
    	[SerializeField]
		private TextContent minThropiesText;

		protected override void Awake()
		{
			base.Awake();

			confirmButton.clicked += OnConfirmButtonClicked;
		}

		public void Setup(ClanModel model)
		{
			clanNameText.Text = model.Name;
			// The type is shown through ClanModelHelper's translation, not as its raw value.
			clanType.Text = ClanModelHelper.GetTranslation(model.Type);
			avatar.Component.Setup(model.Avatar);
			// The trophy requirement is shown as plain integer text.
			minThropiesText.Text = model.RequiredThropies.ToString();
		}

		void OnConfirmButtonClicked()
		{
			OnCloseButtonClicked();
		}


	}
}
