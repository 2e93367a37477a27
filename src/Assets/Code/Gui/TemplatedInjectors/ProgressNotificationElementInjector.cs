namespace Assets.Code.Gui.TemplatedInjectors
{
	using Assets.Code.View.Elements;

	/// <summary>
	/// Progress notification element injector.
	/// </summary>
	public class ProgressNotificationElementInjector : TemplatedInjector<ProgressNotificationElement>
	{
	}
}
