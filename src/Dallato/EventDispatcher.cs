/*
 * Collects listener registrations for ordered delegates so that a whole set can be hooked up or
 * torn down at once. Each Register overload only appends an entry to a private list, and nothing
 * reaches a source until AttachToSource passes every entry to its source's DoAdd. DetachFromSource
 * later hands each listener back to DoRemove. The isAttached flag makes repeated attach or detach
 * calls do nothing, so a second attach adds no duplicates.
 */
using System;
using System.Collections.Generic;

namespace Dallato {

public class EventDispatcher {

	/// <summary>
	/// One registration. The listener is stored as a plain Delegate so that entries of every arity
	/// share one list, and condition stays null for the unconditional overloads.
	/// </summary>
	private struct Data {
		public BaseOrderedDelegate source;
		public Delegate listener;
		public int priority;
		public Predicate condition;
	}

	///////////////////////////////////////////////////////////////////////////////
	// PRIVATE FIELDS & PROPERTIES
	///////////////////////////////////////////////////////////////////////////////
	bool isAttached = false;
	/// <summary>
	/// Entries keep their registration order and are never removed, so a detach followed by an
	/// attach re-adds the same set.
	/// </summary>
	List<Data> events = new List<Data>();

	///////////////////////////////////////////////////////////////////////////////
	// CONSTRUCTORS
	///////////////////////////////////////////////////////////////////////////////
	public EventDispatcher()
	{
	}

	///////////////////////////////////////////////////////////////////////////////
	// METHODS
	///////////////////////////////////////////////////////////////////////////////
	public void RegisterEvent(OrderedDelegate source, Action listener, int priority = 100)
	{
		// This only appends, so an entry registered while already attached is not added to its
		// source until the dispatcher is detached and attached again.
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority
		});
	}

	public void RegisterEventWithCondition(OrderedDelegate source, Predicate condition, Action listener, int priority = 100)
	{
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority,
			condition = condition
		});
	}

	public void RegisterEvent<T>(OrderedDelegate<T> source, Action<T> listener, int priority = 100)
	{
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority
		});
	}

	public void RegisterEventWithCondition<T>(OrderedDelegate<T> source, Predicate condition, Action<T> listener, int priority = 100)
	{
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority,
			condition = condition
		});
	}

	public void RegisterEvent<T1, T2>(OrderedDelegate<T1, T2> source, Action<T1, T2> listener, int priority = 100)
	{
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority
		});
	}

	public void RegisterEventWithCondition<T1, T2>(OrderedDelegate<T1, T2> source, Predicate condition, Action<T1, T2> listener, int priority = 100)
	{
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority,
			condition = condition
		});
	}

	public void RegisterEvent<T1, T2, T3>(OrderedDelegate<T1, T2, T3> source, Action<T1, T2, T3> listener, int priority = 100)
	{
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority
		});
	}

	public void RegisterEventWithCondition<T1, T2, T3>(OrderedDelegate<T1, T2, T3> source, Predicate condition, Action<T1, T2, T3> listener, int priority = 100)
	{
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority,
			condition = condition
		});
	}

	public void RegisterEvent<T1, T2, T3, T4>(OrderedDelegate<T1, T2, T3, T4> source, Action<T1, T2, T3, T4> listener, int priority = 100)
	{
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority
		});
	}

	public void RegisterEventWithCondition<T1, T2, T3, T4>(OrderedDelegate<T1, T2, T3, T4> source, Predicate condition, Action<T1, T2, T3, T4> listener, int priority = 100)
	{
		events.Add(new Data {
			source = source,
			listener = listener,
			priority = priority,
			condition = condition
		});
	}

	public void AttachToSource()
	{
		if (!isAttached) {
			foreach (var evt in events) {
				// Passes false for the run-immediately flag, so attaching does not ask for an
				// immediate invocation even if the source already holds a value.
				evt.source.DoAdd(evt.priority, false, evt.listener, evt.condition);
			}
			isAttached = true;
		}
	}

	public void DetachFromSource()
	{
		if (isAttached) {
			foreach (var evt in events) {
				// Each listener is removed with the same delegate instance it was registered with.
				evt.source.DoRemove(evt.listener);
			}
			isAttached = false;
		}
	}

}

}
