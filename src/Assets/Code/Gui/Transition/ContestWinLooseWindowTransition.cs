/*
 * Animator transition that waits delay seconds, set by SetDelay and zero until then, in a
 * coroutine before running the base transition with the same window and callback.
 */
namespace Assets.Code.Gui.Transition
{
	using System.Collections;

	using UnityEngine;

	public class ContestWinLooseWindowTransition : AnimatorWindowTransition
	{
		private float delay;
        	
		public override void DoTransition(Window window, System.Action onFinish)
		{
			StartCoroutine( PleaseDoTransition(window, onFinish) );
		}

		IEnumerator PleaseDoTransition(Window window, System.Action onFinish)
		{
			yield return new WaitForSeconds(delay);
			base.DoTransition(window, onFinish);
		}

		public void SetDelay(float d)
		{
			Debug.Log("set delay: " + d);
			delay = d;
		}
	}
}
