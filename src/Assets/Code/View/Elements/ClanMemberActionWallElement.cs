/*
 * Displays one member-action message on the clan wall: a color state and its text. When likes are
 * allowed, it also shows a like count and a like button that raises liked with the message.
 */
using System;
using UnityEngine;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using Assets.Code.Gui.TemplatedInjectors;

namespace Assets.Code.View.Elements
{
	public class ClanMemberActionWallElement : UpdatableElement<ClanMemberActionWallMessage>
	{
		public event Action<ClanWallMessage> liked;

		[SerializeField]
		private ClanMemberActionWallElementStateSwitchStateSwitch stateSwitch;

		[SerializeField]
		private TextContent text;

		[SerializeField]
		private ElementVisibilityStateSwitch likeVisibleStateSwitch;

		[SerializeField]
		private Assets.Code.Gui.Button likeButton;

		[SerializeField]
		private TextContent likesCountText;

		private void Awake()
		{
			likeButton.clicked += OnLikeButtonClicked;
		}

		protected override void OnModelUpdated()
		{
			this.stateSwitch.Switch(ConvertColor());
			this.text.Text = this.model.Text;
			// When likes are hidden, the count text and the button state keep their previous
			// values.
			if (this.model.LikeVisible)
			{
				this.likeVisibleStateSwitch.Visible = true;
				this.likesCountText.Text = this.model.LikeCount.ToString();
				this.likeButton.SetEnabled(this.model.LikeAvailable);
			}
			else
			{
				this.likeVisibleStateSwitch.Visible = false;
			}
		}

		private ClanMemberActionWallElementStateSwitchStateSwitch.State ConvertColor()
		{
			// Only Green, Red and Gold map to states. Any other color throws ArgumentException, so
			// adding a color without a case here makes OnModelUpdated throw.
			switch (model.Color)
			{
				case ClanMemberActionWallMessage.ActionColor.Green:
				{
					return ClanMemberActionWallElementStateSwitchStateSwitch.State.GREEN;
				}
				case ClanMemberActionWallMessage.ActionColor.Red:
				{
					return ClanMemberActionWallElementStateSwitchStateSwitch.State.RED;
				}
				case ClanMemberActionWallMessage.ActionColor.Gold:
				{
					return ClanMemberActionWallElementStateSwitchStateSwitch.State.GOLD;
				}
			}

			throw new ArgumentException();
		}

		private void OnLikeButtonClicked(Gui.Button button)
		{
			if (this.liked != null)
			{
				// The event's parameter is the ClanWallMessage base type, to which this message
				// converts.
				this.liked(this.model);
			}
		}
	}
}
