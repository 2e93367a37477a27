/*
 * Binds the challenge main-screen button type to the generic templated injector.
 */
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
	public class ChallengeMainscreenButtonInjector : TemplatedInjector<ChallengeMainscreenButton>
	{
	}
}
