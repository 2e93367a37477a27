/*
 * Draws the lock overlay for a feature. Setup stores the model and shows its unlock level. A tap
 * opens a hint bubble with the localized hint, filled with that level and placed from the
 * element's screen position. ShowUnlockAnimation fires the animator's unlock trigger and then
 * hides this object after two seconds.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Utils;
using Assets.Code.View.Tutorial;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.Gui
{
	public class LockerFeatureElement : MonoBehaviour
	{
		private LockFeatureModel model;

		[SerializeField]
		private Animator animator;

		[SerializeField]
		private TextContent levelText;

		[SerializeField]
		private TooltipElementInjector hintBubble;

		/// <summary>
		/// Holds the id of the pending hide task so OnDestroy can remove it and the delegate does
		/// not run after this object is destroyed.
		/// </summary>
		private int timerTaskId;

		private void Awake()
		{
			GestureHandlers gestureHandlers = Util.GetGestureHandlers(base.gameObject);
			gestureHandlers.tap.Add(new global::Dallato.EventHandler<TapInfo>.EventHandlerDelegate(this.Show));
		}

		private void OnDestroy()
		{
			Timer.RemoveTask(this.timerTaskId);
		}

		internal void ShowUnlockAnimation()
		{
			this.animator.SetTrigger("unlock");
			this.timerTaskId = Timer.AddTask(delegate
			{
				base.gameObject.SetActive(false);
			}, 2f, false);
		}

		public void Setup(LockFeatureModel model)
		{
			this.model = model;
			this.levelText.Text = model.UnlockLevel.ToString();
		}

		/// <summary>
		/// Needs Setup to have run, because it reads model. The localized hint is used as a format
		/// string, with the unlock level as argument {0}.
		/// </summary>
		private bool Show(TapInfo ti)
		{
			this.hintBubble.Component.SetupModels(new object[]
			{
				string.Format(Lockit.GetLockit(this.model.Hint), this.model.UnlockLevel.ToString()),
				this.Convert(TutorialElementHelper.AutoChoosePosition(base.gameObject))
			});
			this.hintBubble.Component.Show();
			Sound.PlaySoundEffect(SoundName.PRESS_BUTTON_2, false);
			return true;
		}

		/// <summary>
		/// Puts the bubble on the side facing away from the element's chosen position, e.g.
		/// LeftBottom gives RIGHT_TOP and MiddleTop gives BOTTOM. The bottom-side modes give LEFT
		/// and the top-side modes give RIGHT. Any other mode throws ArgumentException.
		/// </summary>
		private HintBubbleStateSwitch.State Convert(PositionMode mode)
		{
			switch (mode)
			{
			case PositionMode.LeftBottom:
				return HintBubbleStateSwitch.State.RIGHT_TOP;
			case PositionMode.RightBottom:
				return HintBubbleStateSwitch.State.LEFT_TOP;
			case PositionMode.LeftTop:
				return HintBubbleStateSwitch.State.RIGHT_BOTTOM;
			case PositionMode.RightTop:
				return HintBubbleStateSwitch.State.LEFT_BOTTOM;
			case PositionMode.MiddleTop:
				return HintBubbleStateSwitch.State.BOTTOM;
			case PositionMode.MiddleBottom:
				return HintBubbleStateSwitch.State.TOP;
			case PositionMode.MiddleLeft:
				return HintBubbleStateSwitch.State.RIGHT;
			case PositionMode.MiddleRight:
				return HintBubbleStateSwitch.State.LEFT;
			case PositionMode.LeftBottomSide:
				return HintBubbleStateSwitch.State.LEFT;
			case PositionMode.RightBottomSide:
				return HintBubbleStateSwitch.State.LEFT;
			case PositionMode.LeftTopSide:
				return HintBubbleStateSwitch.State.RIGHT;
			case PositionMode.RightTopSide:
				return HintBubbleStateSwitch.State.RIGHT;
			default:
				throw new ArgumentException();
			}
		}
	}
}
