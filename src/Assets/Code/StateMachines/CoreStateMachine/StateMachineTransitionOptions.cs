/*
 * Holds options for a state transition: ordering, in/out transition flags, a parameter table and a
 * flag for hiding windows while loading.
 */
using System.Collections;


namespace Assets.Code.StateMachines.CoreStateMachine
{
	public class StateMachineTransitionOptions
	{	
		public StateMachineTransitionOrder TransitionOrder = StateMachineTransitionOrder.QUEUED;
		public bool OutTransition = false;
		public bool InTransition = false;
		public StateMachineTransitionStateOrder StateOrder = StateMachineTransitionStateOrder.NORMAL;
		public Hashtable Parameters = new Hashtable();	
		public bool HideAllWindowsDuringLoading = false;

		public StateMachineTransitionOptions()
		{
		}

		/// <summary>
		/// Returns this so calls can be chained. Hashtable.Add throws if the key is already
		/// present.
		/// </summary>
		public StateMachineTransitionOptions AddParameter(object key, object value)
		{
			this.Parameters.Add(key, value);
			return this;
		}
	}
}
