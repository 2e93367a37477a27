using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
	/// <summary>
	/// Sits on the loaded booster model: Explode plays its explode animation, hides the model and reports it.
	/// </summary>
	public class BoosterAnimationController : MonoBehaviour
	{
		private static readonly int EXPLODE_TRIGGER_HASH = Animator.StringToHash("Explode");

		public event Action exploded;

		public void Explode()
		{
			var animator = GetComponentInChildren<Animator>();
			if (animator != null)
			{
				animator.SetTrigger(EXPLODE_TRIGGER_HASH);
			}
			gameObject.SetActive(false);

			if (exploded != null)
			{
				exploded();
			}
		}
	}
}
