/*
 * Base for view pieces that switch a tutorial effect on or off from serialized condition groups.
 * Groups are ORed and the conditions inside a group are ANDed. OnModelUpdated combines that result
 * with the model's active flag, CheckContext, a once-only tag and the top-window test. When the
 * result changes, it calls the subclass's Process and raises enableChanged. Conditions feed their
 * update events into OnModelUpdated, and Start registers the element with its parent Window.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.Model.Tutorial;
using Assets.Code.View.Elements;

namespace Assets.Code.View.Tutorial
{
	public abstract class TutorialElement : UpdatableElement<TutorialModel>
	{
		/// <summary>
		/// Static and shared by all elements: once a tag has been added, it suppresses every
		/// element that uses that tag.
		/// </summary>
		private static HashSet<string> singleRunTags = new HashSet<string>();

		[UnityEngine.SerializeField]
		private bool enableDebug;

		[UnityEngine.SerializeField]
		private string description;

		[UnityEngine.SerializeField]
		private List<TutorialConditionGroup> conditions;

		[UnityEngine.SerializeField]
		private string[] localSteps;

		[UnityEngine.SerializeField]
		private string singleRunTag;

		private bool isEnabled;

		private Game game;

		private ContentModel content;

		/// <summary>
		/// The ministep that was current when the enabled state last changed; NotifyFinished writes
		/// local steps into it.
		/// </summary>
		private TutorialMiniStepModel processedMinistep;

		private bool isInit;

		private bool attached;

		protected Game Game => game;

		protected ContentModel Content => content;

		protected TutorialMiniStepModel ProcessedMinistep => processedMinistep;

		public bool IsEnabled => isEnabled;

		protected bool IsInit => isInit;

		public event Action enableChanged;

		protected virtual void Awake()
		{
			foreach (TutorialConditionGroup conditionGroup in conditions)
			{
				foreach (TutorialCondition tutorialCondition in conditionGroup.conditions)
				{
					tutorialCondition.Awake();
					tutorialCondition.update += OnModelUpdated;
					tutorialCondition.SetDebug(enableDebug);
				}
			}
		}

		protected virtual void Start()
		{
			Window componentInParent = base.gameObject.GetComponentInParent<Window>();
			if (componentInParent != null)
			{
				attached = true;
				componentInParent.AddTutorialElement(this);
				Game.Instance.WindowManager.topWindowChanged += OnModelChanged;
			}
		}

		/// <summary>
		/// Runs Process directly, without checking conditions, without recording processedMinistep
		/// and without raising enableChanged.
		/// </summary>
		public void ForceEnabled(bool enabled)
		{
			if (isEnabled != enabled)
			{
				isEnabled = enabled;
				Process(base.model, enabled);
			}
		}

		public void Setup(Game game, ContentModel content)
		{
			this.game = game;
			this.content = content;
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			if (attached && Game.Instance != null)
			{
				Game.Instance.WindowManager.topWindowChanged -= OnModelChanged;
			}
		}

		protected override void OnModelUpdated()
		{
			bool shouldEnable = false;
			isInit = true;
			// Also requires this behaviour to be enabled; an inactive or missing model forces the
			// element off.
			shouldEnable = ((base.model != null && base.model.IsActive) ? (Check(base.model) && base.enabled) : false);
			// Once a tag has been used, the element is forced off, so an element that is currently
			// on turns off at the next update.
			if (!string.IsNullOrEmpty(singleRunTag) && singleRunTags.Contains(singleRunTag))
			{
				shouldEnable = false;
			}
			Window componentInParent = base.gameObject.GetComponentInParent<Window>();
			Window topWindow = Game.Instance.WindowManager.TopWindow;
			// An element with no parent Window passes this test only when TopWindow is also null.
			if (topWindow != componentInParent)
			{
				shouldEnable = false;
			}
			if (shouldEnable != isEnabled)
			{
				isEnabled = shouldEnable;
				processedMinistep = Game.TutorialManager.CurrentTutorialMiniStep;
				// The tag is recorded on every change; starting from off, the first change turns
				// the element on.
				if (!string.IsNullOrEmpty(singleRunTag))
				{
					singleRunTags.Add(singleRunTag);
				}
				Process(base.model, shouldEnable);
				if (this.enableChanged != null)
				{
					this.enableChanged();
				}
			}
		}

		protected virtual bool CheckContext(TutorialModel model)
		{
			return true;
		}

		protected abstract void Process(TutorialModel model, bool enabled);

		protected virtual void OnFinished()
		{
		}

		protected void NotifyFinished()
		{
			// Nothing happens until the enabled state has changed at least once through
			// OnModelUpdated.
			if (processedMinistep != null)
			{
				processedMinistep.UpdateLocalStep(localSteps);
				OnFinished();
			}
		}

		private bool Check(TutorialConditionGroup group)
		{
			TutorialCondition[] conditions = group.conditions;
			for (int i = 0; i < conditions.Length; i++)
			{
				if (!conditions[i].Check(this, base.model))
				{
					return false;
				}
			}
			return true;
		}

		private bool Check(TutorialModel model)
		{
			// Having no groups at all counts as met. Every group is evaluated even after one has
			// passed, so each group's conditions run their lazy subscriptions and debug logs.
			bool conditionsMet = conditions.Count == 0;
			foreach (TutorialConditionGroup condition in conditions)
			{
				if (enableDebug)
				{
					UnityEngine.Debug.LogError(base.gameObject.name + ":" + GetType().Name + ", StartConditionGroup");
				}
				bool groupResult = Check(condition);
				if (groupResult)
				{
					conditionsMet = true;
				}
				if (enableDebug)
				{
					UnityEngine.Debug.LogError(base.gameObject.name + ":" + GetType().Name + ", GroupResult = " + groupResult);
				}
			}
			if (!conditionsMet)
			{
				return false;
			}
			if (!CheckContext(model))
			{
				return false;
			}
			return true;
		}

		protected override bool OnModelChangedEvenIfNonAcitve()
		{
			return true;
		}
	}
}
