/*
 * Rotates a second hand to follow local time and triggers a shake animation on the clock.
 */
using System;
using UnityEngine;

public class ClockAnimation : MonoBehaviour
{
	[SerializeField] private Transform seconds;
	[SerializeField] private Animator clockShake;
	/// <summary>
	/// 360 degrees over 60 seconds gives 6 degrees per second.
	/// </summary>
	private const float secondsToDegrees = 6f;

	private void Start()
	{
	}

	private void Update()
	{
		DateTime now = DateTime.Now;
		// Negative angle turns the hand clockwise, e.g. second 15 gives -90 degrees.
		seconds.localRotation = Quaternion.Euler(0, 0, now.Second * -secondsToDegrees);

		// The shake is triggered while the clock shows second 29 or 59, i.e. right before each
		// half minute.
		if (now.Second == 59 || now.Second == 29)
		{
			clockShake.GetComponent<Animator>().SetTrigger("shake");
		}
	}
}
