// Stand-in for the Unity engine's API (UnityEngine.Behaviour): a component that can be enabled;
// a script's OnEnable/OnDisable follow the switch.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool enabledFlag = true;

		public bool enabled
		{
			get { return enabledFlag; }
			set
			{
				if (enabledFlag == value) return;
				enabledFlag = value;
				if (this is MonoBehaviour script) EngineLoop.EnabledChanged(script);
			}
		}

		public bool isActiveAndEnabled { get { return enabledFlag && owner != null && owner.activeInHierarchy; } }
	}
}
