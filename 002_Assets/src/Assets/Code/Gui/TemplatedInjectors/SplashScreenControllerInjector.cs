namespace Assets.Code.Gui.TemplatedInjectors
{
	using Assets.Code.Controllers.Game;
	using Dallato;
	using UnityEngine;

	public class SplashScreenControllerInjector : TemplatedInjector<SplashScreenController>
	{
	}
}
