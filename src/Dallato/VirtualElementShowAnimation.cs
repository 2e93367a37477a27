using System;
using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Animates the elements of the virtual element group on its object each time the group's element list
	/// changes (or, when it waits for release, on ReleaseAnimation), then reports the end through OnAnimationFinished.
	/// </summary>
	public abstract class VirtualElementShowAnimation : MonoBehaviour
	{
		protected VirtualElementGroup virtualGroup;

		[SerializeField]
		private bool waitForRelease;

		private bool waiting;

		private readonly OrderedDelegate<VirtualElementGroup> onAnimationFinished = new OrderedDelegate<VirtualElementGroup>();

		public OrderedDelegate<VirtualElementGroup> OnAnimationFinished
		{
			get { return onAnimationFinished; }
		}

		protected virtual void Awake()
		{
			virtualGroup = GetComponent<VirtualElementGroup>();
			virtualGroup.OnElementListChanged.Add(BaseOrderedDelegate.Priority.After, g => OnElementListChanged());
		}

		private void OnElementListChanged()
		{
			if (waitForRelease)
			{
				waiting = true;
			}
			else
			{
				Play();
			}
		}

		/// <summary>
		/// Plays the animation that waits for release since the element list last changed.
		/// </summary>
		public void ReleaseAnimation()
		{
			if (waiting)
			{
				waiting = false;
				Play();
			}
		}

		private void Play()
		{
			onAnimationFinished.ClearValue();
			BeforeAnimation();
			Animate(() =>
			{
				AfterAnimation();
				onAnimationFinished.Invoke(virtualGroup);
			});
		}

		protected abstract void Animate(Action onFinish);

		protected virtual void BeforeAnimation()
		{
		}

		protected virtual void AfterAnimation()
		{
		}
	}
}
