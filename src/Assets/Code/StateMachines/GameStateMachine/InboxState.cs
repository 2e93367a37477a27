/*
 * Opens the inbox window, asks the server which messages to show, fills the window from the inbox
 * content and clears the unread count.
 */
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class InboxState : WindowState<InboxWindow> {

		protected override void SetupWindowImplementation() {
			base.SetupWindowImplementation();

			Game.ConnectionManager.SendDataAndRegister<InboxOpenedRequest,InboxOpenedReply>(new InboxOpenedRequest(), OnInboxReply);
		}

		protected void OnInboxReply(InboxOpenedReply reply) {
			// The reply can arrive after the window is gone; in that case it is ignored and the
			// unread count is not reset.
			if (window != null) {
				window.AddMessages(reply.messagesToShow.Select(m => Content.Inbox[m]));
				Game.PlayerManager.UnreadInboxMessagesNotification.Value = 0;
			}
		}
	}

}
