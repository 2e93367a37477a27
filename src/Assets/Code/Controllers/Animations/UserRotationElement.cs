using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
	/// <summary>
	/// Lets the user turn its object about the vertical axis by dragging sideways over it, while enabled.
	/// </summary>
	public class UserRotationElement : MonoBehaviour
	{
		[SerializeField]
		private float degreesPerPixel = 0.5f;

		private void Awake()
		{
			Util.GetGestureHandlers(gameObject).move.Add(OnMove);
		}

		private bool OnMove(PanInfo info)
		{
			if (!enabled)
			{
				return false;
			}
			transform.Rotate(0, -info.Delta.x * degreesPerPixel, 0);
			return true;
		}
	}
}
