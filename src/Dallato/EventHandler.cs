using System.Collections.Generic;

namespace Dallato
{
	/// <summary>
	/// List of gesture listeners; each returns true when it has handled the gesture.
	/// </summary>
	public class EventHandler<T>
	{
		public delegate bool EventHandlerDelegate(T info);

		private readonly List<EventHandlerDelegate> listeners = new List<EventHandlerDelegate>();

		public void Add(EventHandlerDelegate listener)
		{
			listeners.Add(listener);
		}

		public void Remove(EventHandlerDelegate listener)
		{
			listeners.Remove(listener);
		}

		public void Set(EventHandlerDelegate listener)
		{
			Clear();
			Add(listener);
		}

		public void Clear()
		{
			listeners.Clear();
		}

		/// <summary>
		/// Calls every listener in the order they were added; true when any of them handled the gesture.
		/// </summary>
		public bool Invoke(T info)
		{
			bool handled = false;
			foreach (EventHandlerDelegate listener in listeners.ToArray())
			{
				handled |= listener(info);
			}
			return handled;
		}
	}
}
