/*
 * TemplatedInjector specialised to SplashScreenController, adding no members of its own.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using Assets.Code.Controllers.Game;
	using global::Dallato;
	using UnityEngine;

	public class SplashScreenControllerInjector : TemplatedInjector<SplashScreenController>
	{
	}
}
