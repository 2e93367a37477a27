/*
 * Shows one clan chat message with its author and role, timestamp and avatar, and reports taps on
 * the author name or avatar. While its owner marks it as being measured, a model change applies
 * only the message text and heights, which the size depends on. In that case it skips the author,
 * timer and avatar. Size reports the background height plus 10 for use as the element's layout
 * size.
 */
using Assets.Code.Gui.TemplatedInjectors;
using System;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements
{
	public class ClanTalkWallElement : SetupableElement<ClanChatWallMessage>
	{
		[SerializeField]
		private TextContent authorText;
		[SerializeField]
		private TextContent messageText;
		[SerializeField]
		private TimerTextContent timer;
		[SerializeField]
		private AvatarElementInjector avatar;
		[SerializeField]
		private Widget background;
		[SerializeField]
		private Widget root;
		[SerializeField]
		private Widget myWidget;

		private bool isDuringMeasure;
		/// <summary>
		/// Captured once, from the first model change that has a background assigned.
		/// </summary>
		private Nullable<Vector3> initSize;
		private Widget messageWidget;
		/// <summary>
		/// Recorded together with messageWidget the first time a model arrives.
		/// </summary>
		private float initMessageWidgetHeight;


		public void SetIsDuringMeasure(bool isDuringMeasure)
		{
			this.isDuringMeasure = isDuringMeasure;
		}

		public event Action<PlayerProfileModel> clicked;

		public void SetClickedAction(Action<PlayerProfileModel> action) {
			// The assignment replaces any handler set earlier instead of adding to it.
			clicked = action;
		}
		
		public Vector3 Size
		{
			get
			{
				// 10 is added to the background height, so a background of height 80 reports 90.
				return new Vector3(background.Width,background.Height + 10,background.Depth);
			}
		}
		
		public Vector3 WorldSize
		{
			get
			{
				return background.volume.GetWorldBounds(background.transform).size;
			}
		}
		
		protected override void OnModelChanged()
		{
			if (background != null && !initSize.HasValue)
			{
				initSize = WorldSize;
			}
			
			if (messageWidget == null)
			{
				messageWidget = messageText.GetComponent<Widget>();
				initMessageWidgetHeight = messageWidget.Height;
			}
			
			messageText.Text = model.Message;
			
			messageWidget.Height = messageText.GetComponent<Widget>().Height;
			
			if (myWidget == null)
			{
				myWidget = GetComponent<Widget>();
			}
			
			if (myWidget != null && background != null)
			{
				// The element's own widget height follows the background, so the layout uses the
				// background's height.
				myWidget.Height = background.Height;
			}
			
            if (!isDuringMeasure)
            {
                if (authorText != null && model.Author != null && model.Author.Name != null) {
                    // Reads as the author name followed by the translated role in parentheses. It
                    // is skipped when the author or the name is null.
                    authorText.Text = model.Author.Name + " (" + ClanModelHelper.GetTranslation(model.AuthorRole).GetLockit() + ")";
                }

                timer.Timestamp = model.MessageTime.Timestamp;

                if (avatar != null) {
                    avatar.Component.Setup(model.Author);
                }
            }
		}

		public void setPlayerProfile(PlayerProfileModel playerProfile) {
			if (authorText != null) {
				authorText.Text = playerProfile.Name;
			}
		}

		protected void Awake()
		{
			if (authorText != null) {
				// Taps on the name and on the avatar both go to OnTap, which hands the message
				// author to the clicked handler.
				authorText.gameObject.GetGestureHandlers ().tap.Add (OnTap);
			}
			if (avatar != null) {
				avatar.gameObject.GetGestureHandlers ().tap.Add (OnTap);
			}
		}

		private bool OnTap(TapInfo ti) {
			if (clicked != null) {
				clicked (model.Author);
			}

			return false;
		}
	}
}
