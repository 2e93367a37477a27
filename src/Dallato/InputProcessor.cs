using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Receives the touches Root reads each frame; a processor returns true when it has handled one.
	/// </summary>
	public abstract class InputProcessor : MonoBehaviour
	{
		public abstract void BeforeProcessing();

		public abstract bool TouchDown(int screenX, int screenY, int pointer);

		public abstract bool TouchDragged(int screenX, int screenY, int pointer);

		public abstract bool TouchUp(int screenX, int screenY, int pointer);
	}
}
