/*
 * Shows the player's challenge status on the main screen and forwards taps through the public
 * clicked action. Setup hides the button for the UNKNOWN state. For every other state it sets the
 * claim-reward and live indicators, the place text and the tracked score. SetScore remembers
 * whether the score went up. AnimateBetterScoreIfNeeded later turns that flag into a one-time
 * delayed animation.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ChallengeMainscreenButton : MonoBehaviour, ISetupable<ChallengeStatusModel>
	{
		private const string PLACE_NONE = "-";

		[SerializeField]
		private ToggleStateSwitch battlesLiveSwitch;

		[SerializeField]
		private ToggleStateSwitch claimRewardSwitch;

		[SerializeField]
		private ToggleStateSwitch betterScoreSwitch;

		[SerializeField]
		private TextContent place;

		[SerializeField]
		private Button button;

		[SerializeField]
		private TimerTextContent timer;

		/// <summary>
		/// Defaults to an empty delegate so OnClicked can invoke it without a null check.
		/// </summary>
		public Action clicked = delegate
		{
		};

		private int score;

		/// <summary>
		/// Set when a new score exceeds the previous one, and cleared only by
		/// AnimateBetterScoreIfNeeded.
		/// </summary>
		private bool hasBetterScore;

		public void Setup(ChallengeStatusModel status)
		{
			ChallengeStatusReply.State state = status.State;
			SetActive(state != ChallengeStatusReply.State.UNKNOWN);
			switch (state)
			{
			// Any known state fills all fields. The reward is claimable only in ROUND_FINISHED,
			// and the countdown runs only in ROUND_STARTED.
			default:
				SetRewardAvailable(status.State == ChallengeStatusReply.State.ROUND_FINISHED);
				SetLiveMode(status.State == ChallengeStatusReply.State.ROUND_STARTED, status.TimeToEnd);
				SetPlace(status.Place);
				SetScore(status.Score);
				break;
			case ChallengeStatusReply.State.UNKNOWN:
				SetLiveMode(false);
				// Resetting the score to 0 makes the next positive known score count as better.
				// For example, UNKNOWN followed by a score of 40 sets the flag.
				SetScore(0);
				break;
			}
		}

		public void AnimateBetterScoreIfNeeded()
		{
			// The flag is consumed immediately, so a second call before the next score increase
			// does nothing. The switch is forced on after a 0.2 second delay.
			if (hasBetterScore)
			{
				hasBetterScore = false;
				Timer.AddTask(delegate
				{
					betterScoreSwitch.ForceSwitch(ToggleStateSwitch.State.ON);
				}, 0.2f, false);
			}
		}

		private void Start()
		{
			button.clicked += OnClicked;
		}

		private void OnDestroy()
		{
			button.clicked -= OnClicked;
		}

		private void OnClicked(Button button)
		{
			clicked();
		}

		private void SetActive(bool isActive)
		{
			base.gameObject.SetActive(isActive);
		}

		private void SetLiveMode(bool isOn, float time = 0f)
		{
			battlesLiveSwitch.Switch(isOn);
			if (isOn)
			{
				SetTime(time);
			}
		}

		private void SetTime(float time)
		{
			// Converts remaining seconds into an absolute timestamp on the Timer clock. For
			// example, 30 seconds left at TimeFromStart 100 gives 130.
			timer.Timestamp = time + Timer.TimeFromStart;
		}

		private void SetRewardAvailable(bool isOn)
		{
			claimRewardSwitch.Switch(isOn);
		}

		private void SetPlace(int place)
		{
			// Place 0 means no place yet and is shown as a dash.
			if (place != 0)
			{
				this.place.Text = place.ToString();
			}
			else
			{
				this.place.Text = "-";
			}
		}

		private void SetScore(int score)
		{
			// Only a strict increase counts. An equal or lower score just replaces the stored
			// value.
			if (score > this.score)
			{
				hasBetterScore = true;
			}
			this.score = score;
		}
	}
}
