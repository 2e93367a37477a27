/*
 * Shows an injected hand cursor prefab with a tapping animation while the element is on, and hides
 * it when the element is off. Hands not marked as most important appear only when the model's
 * ShowAllHands is set.
 */
using Assets.Code.View.Tutorial;

namespace Assets.Code.View.Tutorial
{
	public class TutorialHandElement : TutorialInjectedElement
	{
		[UnityEngine.SerializeField]
		private bool isMostImportantHand;

		protected override void Process(Model.Tutorial.TutorialModel model, bool enabled)
		{
			if (enabled)
			{
				base.TutorialStateSwitch.Switch(Gui.StateSwitches.ShowTutorialStateSwitch.State.TUTORIAL_VISIBLE);
				EnableTaping();
			}
			else
			{
				base.TutorialStateSwitch.Switch(Gui.StateSwitches.ShowTutorialStateSwitch.State.TUTORIAL_HIDDEN);
			}
		}

		protected override bool CheckContext(Model.Tutorial.TutorialModel model)
		{
			if (!isMostImportantHand && !model.ShowAllHands)
			{
				return false;
			}
			return base.CheckContext(model);
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			// The Taping flag is set again when the object becomes active while the element is
			// already on.
			if (base.IsEnabled)
			{
				EnableTaping();
			}
		}

		protected override string GetPrefapPath()
		{
			return "Prefabs/Gui/Tutorial/TutorialHandCursor";
		}

		private void EnableTaping()
		{
			base.Instance.GetComponent<UnityEngine.Animator>().SetBool("Taping", value: true);
		}
	}
}
