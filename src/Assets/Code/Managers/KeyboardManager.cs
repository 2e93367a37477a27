/*
 * Raises per-key listeners when a key is released. Callers get a lazily created OrderedDelegate
 * for a KeyCode. Each frame, Update collects the delegates whose key went up and invokes them.
 */
namespace Assets.Code.Managers
{
	using Dallato;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;

	public class KeyboardManager : AbstractRequestGameManager
	{
		private Dictionary<KeyCode, OrderedDelegate> keyClickedListeners = new Dictionary<KeyCode, OrderedDelegate>();
		private List<OrderedDelegate> toInvoke = new List<OrderedDelegate>();

		public KeyboardManager() {
		}

		public OrderedDelegate onClicked(KeyCode keyCode)
		{
			OrderedDelegate del = null;
			if (!keyClickedListeners.TryGetValue(keyCode, out del))
			{
				del = new OrderedDelegate();
				keyClickedListeners.Add(keyCode, del);
			}
			return del;
		}

		private void Update()
		{
			toInvoke.Clear();
			// The delegates are copied into a list before any is invoked. A handler that registers
			// a new key therefore doesn't change the dictionary while Where is still enumerating
			// it.
			toInvoke.AddRange(keyClickedListeners.Keys.Where(Input.GetKeyUp).Select((KeyCode key) => { return keyClickedListeners[key]; }));

			toInvoke.ForEach((OrderedDelegate del) =>
			{
				del.Invoke();
			});

			toInvoke.Clear();
		}
	}
}
