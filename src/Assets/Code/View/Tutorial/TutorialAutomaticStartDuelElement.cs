/*
 * Starts tutorial duel matching each time the element turns on; turning it off does nothing.
 */
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
	public class TutorialAutomaticStartDuelElement : TutorialElement
	{
		protected override void Process(TutorialModel model, bool enabled)
		{
			if (enabled)
			{
				base.Game.DuelsManager.StartTutorialMatching(null);
			}
		}
	}
}
