/*
 * Claims the tutorial's current ministep on the frontend, by its Id, whenever the element turns
 * on.
 */
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
	public class TutorialClaimElement : TutorialElement
	{
		protected override void Process(TutorialModel model, bool enabled)
		{
			if (enabled)
			{
				base.Game.TutorialManager.ClaimFrontendMinistep(model.CurrentMiniStep.Id, null);
			}
		}
	}
}
