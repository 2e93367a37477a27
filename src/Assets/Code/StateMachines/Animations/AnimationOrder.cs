/*
 * How animations are ordered: Derived, Concurrent or Queued; Derived is 0 and so the default.
 */
namespace Assets.Code.StateMachines.Animations
{
	public enum AnimationOrder
	{
		Derived, 
		Concurrent, 
		Queued
	}
}
