/*
 * Tracks a resource value. When the object has an Animator, it fires an Increase or Decrease
 * trigger as the value changes. Subclasses can override OnUpdateValue to react to each accepted
 * value.
 */
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ResourcePanel : MonoBehaviour
	{
		// ================================================================================================================
		private const string INCREASE_ANIMATION_TRIGGER_ID = "Increase";
		private const string DECREASE_ANIMATION_TRIGGER_ID = "Decrease";

        /// <summary>
        /// Looked up in Awake; null means the panel runs without animation.
        /// </summary>
        private Animator animator;

        private int lastValue;

        /// <summary>
        /// Lets the first update through even when the value equals the default 0.
        /// </summary>
        private bool initialized = false;
		// ================================================================================================================
		public void UpdateValue(int value, bool showAnimation = true)
		{
			// After the first update, repeated calls with the same value are ignored.
			if (lastValue != value || !initialized)
			{
				OnUpdateValue(value, showAnimation);
			}
		}
		// ================================================================================================================
		protected virtual void OnUpdateValue(int value, bool showAnimation)
		{
			if (Animated && showAnimation)
			{
				// Compares against the previous value, which is 0 before the first update; for
				// example, a first value of 50 fires Increase.
				animator.SetTrigger(lastValue < value ? INCREASE_ANIMATION_TRIGGER_ID : DECREASE_ANIMATION_TRIGGER_ID);
			}
			
			// Stored after the trigger so the comparison above still sees the old value.
			lastValue = value;
			
			initialized = true;
		}
		// ================================================================================================================
		private void Awake()
		{
            animator = GetComponent<Animator>();
		}
		// ================================================================================================================
		private bool Animated
		{
			get
			{
				return animator != null;
			}
		}
		// ================================================================================================================
	}
}
