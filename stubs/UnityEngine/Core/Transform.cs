// Stand-in for the Unity engine's UnityEngine.Transform: position, rotation, scale and the
// parent-child hierarchy of GameObjects.
namespace UnityEngine
{
	public class Transform : Component
	{
	}
}
