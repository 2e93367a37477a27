// Stand-in for the Unity engine's UnityEngine.GameObject: a named object holding components.
namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		public GameObject() { }
		public GameObject(string name) { this.name = name; }
	}
}
