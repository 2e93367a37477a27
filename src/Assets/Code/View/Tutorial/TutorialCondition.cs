/*
 * Evaluates one configurable tutorial condition against the tutorial model for a TutorialElement,
 * and raises update when something it depends on changes. The serialized type picks the test:
 * wildcard matches on step, ministep, window or tutorial Id, step-order comparisons, a local-step
 * flag, a named state switch, a linked custom condition or element, or a model flag. Event sources
 * are subscribed lazily, and regexes and the state switch are cached after their first use.
 */
using System;
using System.Text.RegularExpressions;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils.StateSwitches;
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
	[System.Serializable]
	public class TutorialCondition
	{
		public enum ConditionType
		{
			STEP_MATCH,
			MINISTEP_MATCH,
			HAS_LOCAL_STEP,
			BEFORE,
			BEFORE_OR_EQUAL,
			AFTER,
			AFTER_OR_EQUAL,
			STATE_SWITCH,
			CUSTOM,
			WINDOW,
			TUTORIAL_ELEMENT_ENABLED,
			TUTORIAL_ID_MATCH,
			CHOOSE_FISH_AFTER_CAST_BUTTON
		}

		/// <summary>
		/// Sentinel that CompareToModel returns when the named step or ministep cannot be found;
		/// CheckCompare turns it into false.
		/// </summary>
		private const int NO_SUCH_STEP = 2;

		[UnityEngine.SerializeField]
		private ConditionType type;

		/// <summary>
		/// Glob pattern for STEP_MATCH, and the step to compare against for the order types.
		/// </summary>
		[UnityEngine.SerializeField]
		private string step = "*";

		[UnityEngine.SerializeField]
		private string ministep = "*";

		[UnityEngine.SerializeField]
		private string localStep = string.Empty;

		[UnityEngine.SerializeField]
		private string switchName = string.Empty;

		[UnityEngine.SerializeField]
		private string stateName = string.Empty;

		[UnityEngine.SerializeField]
		private string windowName = string.Empty;

		[UnityEngine.SerializeField]
		private bool negate;

		[UnityEngine.SerializeField]
		private CustomTutorialCondition customCondition;

		[UnityEngine.SerializeField]
		private TutorialElement tutorialElement;

		[UnityEngine.SerializeField]
		private string tutorialId;

		/// <summary>
		/// Each regex is compiled on first use from its pattern field and then reused, so a pattern
		/// changed later is not picked up.
		/// </summary>
		private Regex stepRegex;

		private Regex ministepRegex;

		private Regex windowRegex;

		private Regex tutorialIdRegex;

		private StateSwitch stateSwitch;

		private bool debug;

		private bool customConditionAttached;

		private bool tutorialElementAttached;

		public event Action update;

		public void Awake()
		{
			// Subscribing here lets a custom condition trigger updates before the first Check
			// runs.
			if (type == ConditionType.CUSTOM && !customConditionAttached && customCondition != null)
			{
				customCondition.update += NotifyUpdate;
				customConditionAttached = true;
			}
		}

		public bool Check(TutorialElement element, Model.Tutorial.TutorialModel model)
		{
			// A missing step or ministep fails before negate is applied, so a negated condition
			// fails here as well.
			if (model.CurrentStep == null || model.CurrentMiniStep == null)
			{
				return false;
			}
			bool result = true;
			switch (type)
			{
			case ConditionType.STEP_MATCH:
				result = CheckMatch(model);
				break;
			case ConditionType.MINISTEP_MATCH:
				result = CheckMatch(model);
				break;
			case ConditionType.HAS_LOCAL_STEP:
				result = model.CurrentMiniStep.IsLocalStepFinished(localStep);
				break;
			case ConditionType.STATE_SWITCH:
				// Despite its name, this overload finds the state switch and compares its current
				// state name with stateName.
				result = NotifyUpdate(element.gameObject);
				break;
			case ConditionType.CUSTOM:
				if (!customConditionAttached)
				{
					customCondition.update += NotifyUpdate;
					customConditionAttached = true;
				}
				result = customCondition.Check(element, model);
				break;
			case ConditionType.WINDOW:
				result = CheckWindow(element);
				break;
			case ConditionType.TUTORIAL_ELEMENT_ENABLED:
				result = CheckTutorialElement();
				break;
			case ConditionType.TUTORIAL_ID_MATCH:
				result = CheckTutorialId(model);
				break;
			case ConditionType.CHOOSE_FISH_AFTER_CAST_BUTTON:
				result = model.ChooseFishAfterCastButton;
				break;
			default:
				result = CheckCompare(model);
				break;
			}
			// The XOR flips the result only when negate is true.
			result ^= negate;
			if (debug)
			{
				UnityEngine.Debug.LogError(element.gameObject.name + ":" + element.GetType().Name + ", condition " + type + "=" + result);
			}
			return result;
		}

		public void SetDebug(bool debug)
		{
			this.debug = debug;
		}

		private bool CheckMatch(Model.Tutorial.TutorialModel model)
		{
			if (type == ConditionType.STEP_MATCH)
			{
				return CheckRegex(model.CurrentStep.Id, ref stepRegex, step);
			}
			return CheckRegex(model.CurrentMiniStep.Id, ref ministepRegex, ministep);
		}

		private bool CheckCompare(Model.Tutorial.TutorialModel model)
		{
			// Negative means the model is earlier than the configured position, and positive means
			// it is later.
			int comparison = CompareToModel(model);
			if (comparison == NO_SUCH_STEP)
			{
				return false;
			}
			switch (type)
			{
			case ConditionType.BEFORE:
				return comparison < 0;
			case ConditionType.BEFORE_OR_EQUAL:
				return comparison <= 0;
			case ConditionType.AFTER:
				return comparison > 0;
			case ConditionType.AFTER_OR_EQUAL:
				return comparison >= 0;
			default:
				return true;
			}
		}

		private bool CheckWindow(TutorialElement element)
		{
			if (element == null || element.gameObject == null)
			{
				return false;
			}
			Window componentInParent = element.gameObject.GetComponentInParent<Window>();
			if (componentInParent == null)
			{
				return false;
			}
			return CheckRegex(componentInParent.name, ref windowRegex, windowName);
		}

		private bool CheckTutorialElement()
		{
			if (!tutorialElementAttached)
			{
				// Subscribed once, so the condition re-evaluates when the linked element turns on
				// or off.
				tutorialElement.enableChanged += NotifyUpdate;
				tutorialElementAttached = true;
			}
			return tutorialElement.IsEnabled;
		}

		private bool CheckTutorialId(Model.Tutorial.TutorialModel model)
		{
			return CheckRegex(model.Id, ref tutorialIdRegex, tutorialId);
		}

		private bool CheckRegex(string value, ref Regex regex, string pattern)
		{
			if (string.IsNullOrEmpty(pattern))
			{
				return true;
			}
			if (regex == null)
			{
				// Escape turns * into \* and ? into \?, and these are then replaced with .* and .
				// and anchored at both ends. For example, lure_* becomes ^lure_.*$, which matches
				// lure_upgrade but not big_lure.
				regex = new Regex("^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$");
			}
			return regex.IsMatch(value);
		}

		private int CompareToModel(Model.Tutorial.TutorialModel model)
		{
			TutorialStepModel tutorialStepModel = null;
			// When a step is named, a different step order decides on its own. For example,
			// current order 3 against target 5 gives a negative result, so BEFORE passes.
			if (!string.IsNullOrEmpty(step))
			{
				tutorialStepModel = model.GetStep(step);
				if (tutorialStepModel == null)
				{
					return NO_SUCH_STEP;
				}
				int stepComparison = model.CurrentStep.Order.CompareTo(tutorialStepModel.Order);
				if (stepComparison != 0)
				{
					return stepComparison;
				}
			}
			// When no step is named, the ministep is looked up inside the current step.
			if (tutorialStepModel == null)
			{
				tutorialStepModel = model.CurrentStep;
			}
			TutorialMiniStepModel tutorialMiniStepModel = null;
			if (!string.IsNullOrEmpty(ministep))
			{
				tutorialMiniStepModel = tutorialStepModel.GetMiniStep(ministep);
			}
			else
			{
				// When no ministep is named, the step's first ministep, at index 0, is the target.
				tutorialMiniStepModel = tutorialStepModel.GetMiniStep(0);
			}
			if (tutorialMiniStepModel == null)
			{
				return NO_SUCH_STEP;
			}
			return model.CurrentMiniStep.Order.CompareTo(tutorialMiniStepModel.Order);
		}

		private bool NotifyUpdate(UnityEngine.GameObject gameObject)
		{
			if (stateSwitch == null)
			{
				// switchName must be a bare class name in the Assets.Code.Gui.StateSwitches
				// namespace, and the switch is then searched for among the element's children.
				Type type = Type.GetType("Assets.Code.Gui.StateSwitches." + switchName);
				stateSwitch = gameObject.GetComponentInChildren(type) as StateSwitch;
				// Only a switch that was found is cached and subscribed, so a miss is retried on
				// the next call.
				if (stateSwitch != null)
				{
					stateSwitch.stateChangeStarted += NotifyUpdate;
				}
			}
			if (stateSwitch != null)
			{
				return stateSwitch.GetStateName() == stateName;
			}
			return false;
		}

		private void NotifyUpdate()
		{
			this.update?.Invoke();
		}
	}
}
