/*
 * Displays one short-event goal: description, optional points, score, and an achieved/limit count
 * with a radial progress. It also shows a link area whose look depends on the goal's shortcut.
 * OnModelChanged rebuilds everything from the model, taking the link caption as a lockit key
 * chosen by shortcut. Button clicks are forwarded through clicked with the current model, so
 * subscribers decide what to open.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.ShortEvents;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.StatusBar;
using System;
using System.Collections;
using UnityEngine;
 
namespace Assets.Code.View.Elements
{
	public class ShortEventGoalElement : SetupableElement<ShortEventGoalProgressModel>
	{
		public event Action<ShortEventGoalProgressModel> clicked;
		
		[SerializeField]
		private global::Dallato.TextContent description;
		
		[SerializeField]
		private global::Dallato.TextContent points;
		
		[SerializeField]
		private global::Dallato.TextContent score;
		
		[SerializeField]
		private EventGoalSlotStateSwitch achieveLimitStateSwitch;
		
		[SerializeField]
		private global::Dallato.TextContent achieved;
		
		[SerializeField]
		private RadialProgressElement achieveProgress;
		
		[SerializeField]
		private global::Assets.Code.Gui.Button button;
		
		[SerializeField]
		private ToggleStateSwitch showGoalLinkStateSwitch;
		
		[SerializeField]
		private global::Dallato.LockitTextContent linkText;
		
		[SerializeField]
		private ToggleStateSwitch duelLinkStateSwitch;
		
		[SerializeField]
		private ToggleStateSwitch duelInactiveStateSwitch;
		
		private void Awake()
		{
			button.clicked += OnButtonClicked;
		}
		
		protected override void OnModelChanged()
		{
			description.Text = model.Description;
			// Points show only when PointsSpecified, e.g. 50 gives "50" followed by the localized
			// "pts"; otherwise the text is empty.
			points.Text = (model.PointsSpecified ? (model.Points.ToString() + Utils.Lockit.GetLockit("pts")) : string.Empty);
			score.Text = (model.Score.ToString() + Utils.Lockit.GetLockit("pts"));
			// Infinity wins over completion: an infinite goal shows INFINITIVE_GOAL even at 5/5.
			// Otherwise 5/5 gives GOAL_DONE and 3/5 gives BASIC.
			achieveLimitStateSwitch.Switch((EventGoalSlotStateSwitch.State)(model.Infinity ? EventGoalSlotStateSwitch.State.INFINITIVE_GOAL : model.AchievedNumber == model.Limit ? EventGoalSlotStateSwitch.State.GOAL_DONE : EventGoalSlotStateSwitch.State.BASIC));
			achieved.Text = (model.AchievedNumber.ToString() + "/" + model.Limit.ToString());
			// The fraction is done in floats, e.g. 3 of 5 gives 0.6.
			achieveProgress.Setup((float)model.AchievedNumber / (float)model.Limit);

			// Reset first so an element set up again does not keep the inactive look from an
			// earlier Duel goal; only the Duel branch changes it.
			duelInactiveStateSwitch.Switch(ToggleStateSwitch.State.BASIC);

			if (model.Shortcut == ShortEventGoalShortcut.None)
			{
				showGoalLinkStateSwitch.Switch(false);
				duelLinkStateSwitch.Switch(false);
			}
			else if (model.Shortcut == ShortEventGoalShortcut.Duel)
			{
				showGoalLinkStateSwitch.Switch(true); 
				duelLinkStateSwitch.Switch(true); 
                // The inactive toggle gets true while the goal is unfinished and false once it is
                // finished.
                duelInactiveStateSwitch.Switch(!model.IsFinished);
				linkText.Text = GetLinkDescriptionLockit();
			}
			else
			{
				showGoalLinkStateSwitch.Switch(true);
				duelLinkStateSwitch.Switch(false);
				linkText.Text = GetLinkDescriptionLockit();
			}
		}
		
		private string GetLinkDescriptionLockit()
		{
			// Returns a lockit key, not translated text, for the LockitTextContent caption. None
			// and any shortcut not listed give an empty string.
			switch (Model.Shortcut)
			{
			case ShortEventGoalShortcut.CardAlbum:
				return "event_goal_link_card_album";
			case ShortEventGoalShortcut.Championships:
				return "event_goal_link_championships";
			case ShortEventGoalShortcut.GearWindow:
				return "event_goal_link_gear_window";
			case ShortEventGoalShortcut.ClanWindow:
				return "event_goal_link_clan_window";
            case ShortEventGoalShortcut.Shop:
                return "event_goal_link_shop";
			case ShortEventGoalShortcut.Mainscreen:
				return "event_goal_link_mainscreen";
			case ShortEventGoalShortcut.Duel:
				return "event_goal_link_duel";
			default:
				return string.Empty;
			}
		}
		
		private IEnumerator setupProgress()
		{
			// Waits one frame before setting the radial progress.
			yield return 0;
			achieveProgress.Setup((float)model.AchievedNumber / (float)model.Limit);
		}
		
		private void OnButtonClicked(global::Assets.Code.Gui.Button button)
		{
			// The delegate is copied before the null-conditional call.
			Action<ShortEventGoalProgressModel> action = clicked;
			action?.Invoke(model);
		}
	}
}
