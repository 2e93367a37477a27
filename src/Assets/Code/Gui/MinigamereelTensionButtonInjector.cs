/*
 * Specializes TemplatedInjector for MinigameReelTensionButton and adds no members of its own.
 */
using Assets.Code.Gui.TemplatedInjectors;

namespace Assets.Code.Gui
{
	public class MinigamereelTensionButtonInjector : TemplatedInjector<MinigameReelTensionButton>
	{
	}
}
