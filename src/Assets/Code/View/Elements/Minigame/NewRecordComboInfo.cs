/*
 * Plays the new-record animation at most once per instance, because nothing in this class ever
 * resets recordShown.
 */
using UnityEngine;

namespace Assets.Code.View.Elements.Minigame
{
	public class NewRecordComboInfo : MonoBehaviour
	{
		private static readonly int SHOW_RECORD_BOOL_HASH_ID = Animator.StringToHash("recordShow");

		[SerializeField]
		private Animator animator;

		private bool recordShown;

		public void ShowNewRecord()
		{
			if (!recordShown)
			{
				recordShown = true;
				animator.SetBool(SHOW_RECORD_BOOL_HASH_ID, true);
			}
		}
	}
}
