/*
 * Abstract panel base whose only contract is a data Setup.
 */
using UnityEngine;

namespace Assets.Code.View.TabbedPanels
{
	public abstract class TabbedWindowPanel<T> : MonoBehaviour, Dallato.ISetupable<T>
	{
		public abstract void Setup(T data);
	}
}
