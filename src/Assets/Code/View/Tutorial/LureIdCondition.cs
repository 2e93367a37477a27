/*
 * Passes when the linked lure card shows a model whose Id equals the serialized lureId, and
 * re-checks whenever the card raises tutorialUpdate.
 */
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
	public class LureIdCondition : CustomTutorialCondition
	{
		[UnityEngine.SerializeField]
		private Elements.LureCardElement lureElement;

		[UnityEngine.SerializeField]
		private string lureId = string.Empty;

		private void Awake()
		{
			lureElement.tutorialUpdate += NotifyUpdate;
		}

		public override bool Check(TutorialElement element, TutorialModel model)
		{
			return lureElement.Model != null && lureElement.Model.Id == lureId;
		}
	}
}
