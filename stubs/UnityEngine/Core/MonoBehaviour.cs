// Stand-in for the Unity engine's UnityEngine.MonoBehaviour: the script base class, with its
// life cycle driven by EngineLoop.
namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
	}
}
