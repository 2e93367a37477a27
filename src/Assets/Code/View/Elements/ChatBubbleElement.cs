/*
 * Shows duel chat messages in a bubble, one at a time, for either the player or the opponent
 * depending on isPlayer. Arrival events from the attached DuelModel start a display chain when the
 * bubble is idle. ShowNext pops one message, shows it as an icon or a text, and schedules itself
 * again after the configured show time. When the queue runs dry it hides both parts and marks the
 * bubble idle so the next arrival restarts the chain.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ChatBubbleElement : SetupableElement<DuelModel>
	{
		[SerializeField]
		private ElementVisibilityStateSwitch iconStateSwitch;

		[SerializeField]
		private ElementVisibilityStateSwitch textStateSwitch;

		[SerializeField]
		private AssetBundleSpriteQuadContent icon;

		[SerializeField]
		private LockitTextContent text;

		/// <summary>
		/// True while a message is on screen or a follow-up ShowNext is scheduled. It prevents
		/// arrival events from interrupting the current message.
		/// </summary>
		private bool isShown;

		/// <summary>
		/// Id of the pending ShowNext task. It is removed on destroy and before each new schedule.
		/// </summary>
		private int timerTaskId;

		private bool isPlayer;

		public void SetIsPlayer(bool isPlayer)
		{
			this.isPlayer = isPlayer;
			// Reloads the model so the bubble follows the chosen side's queue.
			ReloadModel();
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			Timer.RemoveTask(timerTaskId);
		}

		protected override void OnModelChanged()
		{
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			// Resumes a display chain that was not running while the element was disabled.
			if (model != null && !isShown)
			{
				ShowNext();
			}
		}

		private void OnChatFromOpponentArrived()
		{
			if (!isShown && !isPlayer)
			{
				ShowNext();
			}
		}

		private void OnChatPlayerArrived()
		{
			if (!isShown && isPlayer)
			{
				ShowNext();
			}
		}

		private void ShowNext()
		{
			// Cancelling first keeps only one scheduled chain, even when ShowNext is entered early
			// from an event or OnEnable.
			Timer.RemoveTask(timerTaskId);
			DuelChatItemContentModel duelChatItemContentModel = Pop();
			if (duelChatItemContentModel == null)
			{
				iconStateSwitch.Visible = false;
				textStateSwitch.Visible = false;
				isShown = false;
				return;
			}
			// Exactly one of the icon and the text is visible, chosen by the item type. Any type
			// other than Icon fills the text.
			iconStateSwitch.Visible = (duelChatItemContentModel.Type == DuelChatItemType.Icon);
			textStateSwitch.Visible = (duelChatItemContentModel.Type == DuelChatItemType.Text);
			if (duelChatItemContentModel.Type == DuelChatItemType.Icon)
			{
				icon.AssetBundleEntryModel = duelChatItemContentModel.Icon;
			}
			else
			{
				text.Text = duelChatItemContentModel.TranslationId;
			}
			isShown = true;
			timerTaskId = Timer.AddTask(ShowNext, model.Settings.ChatShowTime, false);
		}

		private DuelChatItemContentModel Pop()
		{
			// Each call removes the item from the chosen side's queue in the model.
			return (!isPlayer) ? model.PopOpponentChat() : model.PopPlayerChat();
		}

		protected override void OnAttach(DuelModel model)
		{
			base.OnAttach(model);
			model.chatFromOpponentArrived += OnChatFromOpponentArrived;
			model.chatFromPlayerArrived += OnChatPlayerArrived;
		}

		protected override void OnDetach(DuelModel model)
		{
			base.OnDetach(model);
			model.chatFromOpponentArrived -= OnChatFromOpponentArrived;
			model.chatFromPlayerArrived -= OnChatPlayerArrived;
		}
	}
}
