/*
 * Update modes for an animated element; AutomaticUpdate is 0, the default when unset.
 */
namespace Assets.Code.View.Elements
{
	public enum AnimatedUpdatableElementMode
	{
		AutomaticUpdate, 
		AutomaticAnimate, 
		ForcedAnimate
	}
}
