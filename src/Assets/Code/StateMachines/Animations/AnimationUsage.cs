/*
 * Chooses between the default animation, none, or a custom one; Default is 0.
 */
namespace Assets.Code.StateMachines.Animations
{
	public enum AnimationUsage
	{
		Default, 
		None, 
		Custom
	}
}
