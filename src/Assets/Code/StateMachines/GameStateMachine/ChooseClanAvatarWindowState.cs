/*
 * Lets the player pick a clan avatar from all avatars in content, starting from the one given to
 * Setup. A pick stores the avatar and goes back to the previous state. BeforeClose then raises
 * closed with the stored avatar, which is still the Setup value if the window closes without a
 * pick.
 */
using System;
using Assets.Code.Model.Content;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChooseClanAvatarWindowState : AdvancedWindowState<ChooseClanAvatarWindow, ChooseClanAvatarWindow.Model>
	{
		private ClanAvatarContentModel choosenCountry;

		public event Action<ClanAvatarContentModel> closed;

		public void Setup(ClanAvatarContentModel choosenCountry)
		{
			this.choosenCountry = choosenCountry;
		}

		protected override ChooseClanAvatarWindow.Model ConvertStateModelToWindowModel()
		{
			return new ChooseClanAvatarWindow.Model
			{
				allAvatars = Content.AllClanAvatars,
				currentAvatar = choosenCountry
			};
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			window.avatarChoosen += OnAvatarChoosen;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			window.avatarChoosen -= OnAvatarChoosen;
		}

		private void OnAvatarChoosen(ClanAvatarContentModel country)
		{
			choosenCountry = country;
			GoBackToPreviousState();
		}

		protected override void BeforeClose()
		{
			base.BeforeClose();

			if (closed != null)
			{
				closed(choosenCountry);
			}
		}
	}
}
