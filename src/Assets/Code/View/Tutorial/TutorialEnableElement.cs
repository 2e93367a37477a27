/*
 * Shows its own GameObject while the element is on and hides it when the element is off.
 */
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
	public class TutorialEnableElement : TutorialElement
	{
		protected override void Awake()
		{
			base.Awake();
			UpdateWhenNonActive();
		}

		protected override void Process(TutorialModel model, bool enabled)
		{
			base.gameObject.SetActive(enabled);
		}
	}
}
