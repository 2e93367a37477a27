/*
 * The check always passes, but the condition subscribes to the linked lure card's tutorialUpdate
 * and infoVisibilityChanged events, so the owning condition is re-evaluated whenever either one
 * fires.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Tutorial;
using Assets.Code.View.Elements;

namespace Assets.Code.View.Tutorial
{
	public class LureInfoVisibleCondition : CustomTutorialCondition
	{
		private LureModel lureModel;

		[UnityEngine.SerializeField]
		private LureCardElement lureElement;

		protected override void Awake()
		{
			base.Awake();
			if (lureElement != null)
			{
				lureElement.tutorialUpdate += NotifyUpdate;
				lureElement.infoVisibilityChanged += NotifyUpdate;
			}
		}

		public override bool Check(TutorialElement element, TutorialModel model)
		{
			return true;
		}
	}
}
