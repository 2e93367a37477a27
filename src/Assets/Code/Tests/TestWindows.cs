/*
 * Cycles through a list of window prefabs for testing. Awake shows the first one, and each button
 * click destroys the current instance and instantiates the next, wrapping to the start after the
 * last.
 */
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Tests
{
	using Gui;
	using UnityEngine;

	public class TestWindows : MonoBehaviour
	{
		[SerializeField]
		private Window[] windows = new Window[0];

		[SerializeField]
		private Button nextWindowButton;

		private int currentIndex;
		private Window current;

		private void Awake()
		{
			nextWindowButton.clicked += OnNextWindowButtonClicked;
			// Shows windows[0] right away, so the array must hold at least one window.
			ShowCurrent();
		}

		private void OnNextWindowButtonClicked(Button button)
		{
			ShowNext();
		}

		private void ShowNext()
		{
			UpdateIndex(1);
			ShowCurrent();
		}

		private void Hide()
		{
			if(current != null)
			{
				// The current window is an instantiated copy, so destroying it leaves the prefab
				// untouched.
				Destroy(current.gameObject);
				current = null;
			}
		}

		private void UpdateIndex(int offset)
		{
			// Modulo wraps the index: with 3 windows, index 2 plus 1 gives 0.
			currentIndex = (currentIndex + offset) % windows.Length;
		}

		private void ShowCurrent()
		{
			Hide();

			current = Instantiate(windows[currentIndex]);
			// Passing false keeps the prefab's local position, rotation and scale under this
			// parent.
			current.transform.SetParent(transform, false);
			current.GetComponent<Widget>().RevalidateHierarchy();

			// Sets the button's z to the shown window's widget depth.
			nextWindowButton.transform.localPosition = new Vector3(0, 0, current.Widget.Depth);
		}
	}
}
