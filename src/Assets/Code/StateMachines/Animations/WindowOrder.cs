/*
 * Window stacking choices: Derived (0, the default), NewOnTop, OldOnTop, MeOnTop or TheinOnTop.
 */
namespace Assets.Code.StateMachines.Animations
{
	public enum WindowOrder
	{
		Derived, 
		NewOnTop, 
		OldOnTop, 
		MeOnTop, 
		TheinOnTop
	}
}
