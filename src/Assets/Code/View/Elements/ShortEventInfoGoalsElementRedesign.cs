/*
 * Shows a short event's goals grouped by day. A radio-button bar lists the target groups.
 * Selecting one refills a pooled list of goal elements and sets the day title, the end-or-start
 * timer and the day-ended state, then re-lays out and raises onDayChanged. Setup returns early
 * when called again with the same status, so it rebuilds only on the first call or on a status
 * change. Goal clicks from the pooled children are re-raised through goalClicked.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using System;
using System.Linq;
using UnityEngine;
 
 
namespace Assets.Code.View.Elements
{
	public class ShortEventInfoGoalsElementRedesign : MonoBehaviour, global::Dallato.ISetupable<Assets.Code.Model.Player.ShortEventModel>
	{
		public event Action onDayChanged;
		
		public event Action<ShortEventGoalProgressModel> goalClicked;
		
		[SerializeField]
		private global::Dallato.PackLayout packLayout;
		
		[SerializeField]
		private global::Dallato.PackLayout timersLayout;
		
		[SerializeField]
		private ShortEventGoalElement elementPrefab;
		
		[SerializeField]
		private DynamicRadioButtons navigationBar;
		
		[SerializeField]
		private global::Dallato.TextContent currentDayText;
		
		[SerializeField]
		private TimerTextContent timer;
		
		[SerializeField]
		private TimerTextContent timerStartsIn;
		
		[SerializeField]
		private ToggleStateSwitch dayEndedStateSwitch;
		
		/// <summary>
		/// wasSetup and lastStatus together decide whether Setup does anything.
		/// </summary>
		private bool wasSetup;
		
		private global::Assets.Code.Model.Player.ShortEventModel model;
		
		private global::Assets.Code.Model.Player.ShortEventModel.EventStatus lastStatus;
		
		private global::Dallato.Pool _pool;
		
		/// <summary>
		/// Created on first access, from this element's transform.
		/// </summary>
		private global::Dallato.Pool pool
		{
			get
			{
				if (this._pool == null)
				{
					this._pool = new global::Dallato.Pool(base.transform);
				}
				return this._pool;
			}
		}
        
		public void Setup(Assets.Code.Model.Player.ShortEventModel model)
		{
			// For example, a second Setup with an Active event after an Active one returns at
			// once, even if other fields differ, and the stored model stays the earlier one.
			if (this.wasSetup && this.lastStatus == model.Status)
			{
				return;
			}
			this.model = model;
			this.lastStatus = model.Status;
			this.wasSetup = true;
			this.navigationBar.OnSelectionChanged.Add<DynamicRadioButtons, ShortEventTargetsGroupModel>(this.SetupShortEventGoal);
			OnModelUpdated();
		}
		
		private void OnModelUpdated()
        {
            navigationBar.OnSelectionChanged.Add<DynamicRadioButtons, ShortEventTargetsGroupModel>(SetupShortEventGoal);
            wasSetup = true;
			// One tab is built per target group, and onSetup hands each tab's EventDayTab its
			// group.
			navigationBar.SetupAutomatic(model.TargetsGroups.Select(t => new DynamicRadioButtonDefinition<ShortEventTargetsGroupModel>
			{
				data = t, gameObject = null, text = t.Title, onSetup = (go, d) =>
				{
					go.GetComponent<global::Assets.Code.View.Elements.Event.EventDayTab>().Setup(d as ShortEventTargetsGroupModel); }
			}), false);

			// With a single group, the navigation bar and day title are hidden.
			if (model.TargetsGroups.Count == 1)
			{
                navigationBar.gameObject.SetActive(false);
                currentDayText.gameObject.SetActive(false);
			}

			// The default tab is the first ACTIVE group, else the last COMPLETED one, else the
			// first group. First throws if there are no groups.
			navigationBar.Select(model.TargetsGroups.FirstOrDefault(t => t.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.ACTIVE )
			                     ?? model.TargetsGroups.LastOrDefault(t => t.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.COMPLETED) ?? model.TargetsGroups.First());
		}

		private void SetupShortEventGoal(DynamicRadioButtons navigationBar, ShortEventTargetsGroupModel targetGroupModel)
		{
			// All current goal elements go back to the pool before the selected group's goals are
			// added, so elements are reused between days.
			pool.PushAll();
			targetGroupModel.Goals.ForEach(AddGoalElement);

			// COMPLETED and PAST days hide the day title and start timer and show the ended state;
			// the end timer is not touched here.
			if (targetGroupModel.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.COMPLETED || targetGroupModel.Status == ShortEventTargetsGroupModel.EventTargetGroupsStatus.PAST)
			{
				currentDayText.gameObject.SetActive(false);
				timerStartsIn.gameObject.SetActive(false);

                dayEndedStateSwitch.Switch(true);
			}
			else
			{
                dayEndedStateSwitch.Switch(false);
                currentDayText.gameObject.SetActive(model.TargetsGroups.Count != 1);

                // A non-null TimeToEnd shows the end countdown. Otherwise the start countdown is
                // shown, which needs TimeToStart to be set.
                if (targetGroupModel.TimeToEnd != null)
                {
					timer.Timestamp = targetGroupModel.TimeToEnd.Timestamp;
					timer.gameObject.SetActive(true);
					timerStartsIn.gameObject.SetActive(false);
                }
				else
				{
					timer.gameObject.SetActive(false);
                    timerStartsIn.gameObject.SetActive(true);
					timerStartsIn.Timestamp = targetGroupModel.TimeToStart.Timestamp;
                }

            }

            currentDayText.Text = targetGroupModel.Title;
			// Both layouts are revalidated after the timers and goal list change, before
			// onDayChanged lets listeners react to the new size.
			timersLayout.Revalidate();
			ResizePackLayout();

			if (onDayChanged != null)
			{
				onDayChanged();
            }
        }
        
		private void AddGoalElement(ShortEventGoalProgressModel progressModel)
		{
			var go = pool.Pop(elementPrefab.gameObject, out bool isFresh).GetComponent<ShortEventGoalElement>();

			// Clearing and re-setting the parent puts each popped element last among the children,
			// in goal order. Scale and position are then reset because setting parent keeps world
			// transforms.
			go.transform.parent = null;
			go.transform.parent = transform;
			go.transform.localScale = Vector3.one;
			go.transform.localPosition = new Vector3(0, 0, -30f);
			
			go.Setup(progressModel);
			
			// Only new instances are subscribed; reused ones already carry the handler, so each
			// click is raised once.
			if (isFresh)
			{
				go.clicked += OnGoalClicked;
			}
		}

		private void ResizePackLayout()
		{
			// Fits the height to the goal children before revalidating, so positions use the new
			// height.
			packLayout.ResizeHeightToChildren(15f);
			packLayout.Revalidate();
		}

		private void OnGoalClicked(ShortEventGoalProgressModel goalModel)
		{
			if (goalClicked != null)
			{
				goalClicked(goalModel);
			}
		}
	}
}
