using System;
using UnityEngine;

namespace Dallato
{
	/// <summary>
	/// Checks each frame which OnScreenCheckers under its object are on screen and reports every child whose
	/// visibility changed.
	/// </summary>
	public class ChildrenOnScreenChecker : MonoBehaviour
	{
		public event Action<GameObject> childVisibilityChanged;

		private void Update()
		{
			foreach (OnScreenChecker checker in GetComponentsInChildren<OnScreenChecker>(true))
			{
				if (checker.gameObject != gameObject)
				{
					checker.visibilityChanged -= OnChildVisibilityChanged;
					checker.visibilityChanged += OnChildVisibilityChanged;
					checker.Setup();
				}
			}
		}

		private void OnChildVisibilityChanged(GameObject child)
		{
			DelegateHelper.Invoke(childVisibilityChanged, child);
		}
	}
}
