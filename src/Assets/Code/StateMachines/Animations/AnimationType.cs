/*
 * Tells whether an animation belongs to the old state or the new state.
 */
namespace Assets.Code.StateMachines.Animations
{
	public enum AnimationType
	{
		OldStateAnimation, 
		NewStateAnimation
	}
}
