/*
 * Renders one short event in an event list: title, description, difficulty colour, thumbnail, the
 * player's place, and a progress bar with threshold arrows. Each model change rebuilds every
 * widget and picks the list-slot state from the event status. It then reconfigures the bar scale,
 * whose elements are decorated through SetupArrow. Tapping the element raises clicked with the
 * current model.
 */
using System;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using UnityEngine;
using Assets.Code.Utils;
using Assets.Code.Model.Player;
using Assets.Code.Gui.StateSwitches;
 
namespace Assets.Code.View.Elements
{
	public class ShortEventElement : SetupableElement<global::Assets.Code.Model.Player.ShortEventModel>
	{
		public event Action<ShortEventModel> clicked;
		
		[SerializeField]
		private global::Dallato.LockitTextContent eventTitleText;
		
		[SerializeField]
		private global::Dallato.LockitTextContent eventDescriptionText;
		
		[SerializeField]
		private TimerTextContent startTimerText;
		
		[SerializeField]
		private TimerTextContent endTimerText;
		
		[SerializeField]
		private Assets.Code.Gui.AssetBundleObjects.AssetBundleSpriteQuadContent thumbail;
		
		[SerializeField]
		private ProgressBar progressBar;
		
		[SerializeField]
		private global::Dallato.TextContent rankPlaceText;
		
		[SerializeField]
		private EventListSlotElementStateSwitch stateSwitch;
		
		[SerializeField]
		private ProgressBarScale scale;
		
		[SerializeField]
		private DifficultyLevelColorSwitchStateSwitch difficulty;
		
		[SerializeField]
		private ElementVisibilityStateSwitch rankingVisibility;
		
		private void Awake()
		{
            // Registers SetupArrow as the bar scale's per-element initializer; SetupArrow reads
            // model, so a model must be set by the time the scale builds elements.
            scale.SetupInitializer(new ProgressBarScale.ScaleELementInitialize(this.SetupArrow));
			Util.GetGestureHandlers(base.gameObject).tap.Add(this.OnTap);
		}
		
		protected override void OnModelChanged()
		{
			eventTitleText.Text = model.Title;
			eventDescriptionText.Text = model.Description;
			difficulty.Switch(ShortEventHelper.GetDifficulty(model.Difficulty));
			thumbail.AssetBundleEntryModel = model.Thumbail;
			// A place of zero or less hides the text. The text is still filled in below, e.g. the
			// prefix followed by "0".
			rankPlaceText.gameObject.SetActive(model.MyPlace > 0);
			rankPlaceText.Text = Lockit.GetLockit("shortEventPlacePrefix") + model.MyPlace.ToString();
			
			// Only Active sets the end timer. Only the default branch, meaning any status other
			// than Active or Finished, sets the start timer. Finished sets no timer.
			switch(model.Status)
			{
				case ShortEventModel.EventStatus.Active:
					stateSwitch.Switch(EventListSlotElementStateSwitch.State.ACTIVE);
					endTimerText.Timestamp = model.EndTime.Timestamp;
					break;
				case ShortEventModel.EventStatus.Finished:
					stateSwitch.Switch(EventListSlotElementStateSwitch.State.FINISHED);
					break;
				default:
					stateSwitch.Switch(EventListSlotElementStateSwitch.State.AWAITING);
					startTimerText.Timestamp = model.StartTime.Timestamp;
					break;
			}
			
			rankingVisibility.Visible = model.HasRanking;
			
			SetupProgress(); 
		}
		
		private void SetupProgress()
		{
			// Each bar position becomes a SplitProgressBarParam; the bar starts at 0 and is filled
			// to model.Progress.
			scale.Setup(0f, model.ThreesholdsOnBarPosition.ConvertAll(a => new Assets.Code.Gui.Bar.SplitProgressBarParam(a.Position, a.ProgressRequired)), model.Progress);
		}
		
		private void SetupArrow(ProgressBarScale.ScaleElementData data)
		{
			// The connecting line is hidden only on the last element. With 3 thresholds, indices 0
			// and 1 keep it and index 2 hides it.
			data.Element.transform.Find("line").gameObject.SetActive(data.ScaleIndex != data.ScaleCount - 1);
			// ScaleIndex indexes Thresholds, so Thresholds needs at least as many entries as
			// ThreesholdsOnBarPosition.
			data.Element.GetComponent<Assets.Code.Gui.AssetBundleObjects.AssetBundleSpriteQuadContent>().AssetBundleEntryModel = base.model.Thresholds[data.ScaleIndex].Arrow;
		}
		
		private bool OnTap(TapInfo ti)
		{
			// The delegate is copied before the null check, so an unsubscribe between the check
			// and the call cannot leave it null.
			Action<ShortEventModel> action = this.clicked;
			if (action != null)
			{
				action(this.model);
			}
			// Returns true even when clicked has no subscribers.
			return true;
		}
	}
}
