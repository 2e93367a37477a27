using System;

namespace Dallato {

public class OrderedDelegate<T1, T2, T3> : BaseOrderedDelegate {

	///////////////////////////////////////////////////////////////////////////////
	// CONSTRUCTORS
	///////////////////////////////////////////////////////////////////////////////
	public OrderedDelegate()
		: base()
	{
	}

	///////////////////////////////////////////////////////////////////////////////
	// METHODS
	///////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Dynamically adds an event listener (you can also override the priority and whether the newly added action should get
	/// invoked right away if this delegate is dirty)
	/// </summary>
	/// <param name="priority">Listener priority: the smaller the value, the earlier the action will be invoked. Default 
	/// value is 100.</param>
	/// <param name="runImmediatelyIfHasValue">Whether to immediately invoke the listener if this delegate already has 
	/// a value</param>
	/// <param name="value">The listener (the action will be invoked with the same arguments that this delegate holds, if any)</param>
	public void Add(int priority, bool runImmediatelyIfHasValue, Action<T1, T2, T3> value) {
		DoAdd(priority, runImmediatelyIfHasValue, value, null);
	}
	public void Add(int priority, Action<T1, T2, T3> value) {
		DoAdd(priority, false, value, null);
	}
	public void Add(bool runImmediatelyIfHasValue, Action<T1, T2, T3> value) {
		DoAdd(100, runImmediatelyIfHasValue, value, null);
	}
	public void Add(Action<T1, T2, T3> value) {
		DoAdd(100, false, value, null);
	}
	public void Add<U1, U2, U3>(int priority, bool runImmediatelyIfHasValue, Action<U1, U2, U3> value) {
		DoAdd(priority, runImmediatelyIfHasValue, value, null);
	}
	public void Add<U1, U2, U3>(int priority, Action<U1, U2, U3> value) {
		DoAdd(priority, false, value, null);
	}
	public void Add<U1, U2, U3>(bool runImmediatelyIfHasValue, Action<U1, U2, U3> value) {
		DoAdd(100, runImmediatelyIfHasValue, value, null);
	}
	public void Add<U1, U2, U3>(Action<U1, U2, U3> value) {
		DoAdd(100, false, value, null);
	}

	/// <summary>
	/// Set the internal delegate to a new value, removing all other actions (you can also override the priority and whether 
	/// the newly added action should get invoked right away if this delegate is dirty)
	/// </summary>
	/// <param name="priority">Listener priority: the smaller the value, the earlier the action will be invoked. Default 
	/// value is 100.</param>
	/// <param name="runImmediatelyIfHasValue">Whether to immediately invoke the listener if this delegate already has 
	/// a value</param>
	/// <param name="value">The listener (the action will be invoked with the same arguments that this delegate holds, if any)</param>
	public void Set(int priority, bool runImmediatelyIfHasValue, Action<T1, T2, T3> value) {
		Clear();
		Add(priority, runImmediatelyIfHasValue, value);
	}
	public void Set(int priority, Action<T1, T2, T3> value) {
		Clear();
		Add(priority, value);
	}
	public void Set(bool runImmediatelyIfHasValue, Action<T1, T2, T3> value) {
		Clear();
		Add(100, runImmediatelyIfHasValue, value);
	}
	public void Set(Action<T1, T2, T3> value) {
		Clear();
		Add(value);
	}
	public void Set<U1, U2, U3>(int priority, bool runImmediatelyIfHasValue, Action<U1, U2, U3> value) {
		Clear();
		Add(priority, runImmediatelyIfHasValue, value);
	}
	public void Set<U1, U2, U3>(int priority, Action<U1, U2, U3> value) {
		Clear();
		Add(priority, value);
	}
	public void Set<U1, U2, U3>(bool runImmediatelyIfHasValue, Action<U1, U2, U3> value) {
		Clear();
		Add(runImmediatelyIfHasValue, value);
	}
	public void Set<U1, U2, U3>(Action<U1, U2, U3> value) {
		Clear();
		Add(value);
	}

	/// <summary>
	/// Dynamically removes an event listener
	/// </summary>
	/// <param name="value">The listener to remove</param>
	public void Remove(Action<T1, T2, T3> value) {
		DoRemove(value);
	}

	/// <summary>
	/// Invokes all the actions
	/// </summary>
	/// <param name="value1">The first value to return's to the listeners' action</param>
	/// <param name="value2">The second value to return's to the listeners' action</param>
	/// <param name="value3">The third value to return's to the listeners' action</param>
	public void Invoke(T1 value1, T2 value2, T3 value3) {
		DoInvoke(new object[] { value1, value2, value3 });
	}

	/// <summary>
	/// Invokes all listeners the added listeners, then clears the list
	/// </summary>
	/// <param name="value1">The first value to return's to the listeners' action</param>
	/// <param name="value2">The second value to return's to the listeners' action</param>
	/// <param name="value3">The third value to return's to the listeners' action</param>
	public void InvokeAndClear(T1 value1, T2 value2, T3 value3) {
		Invoke(value1, value2, value3);
		Clear();
	}

	///////////////////////////////////////////////////////////////////////////////
	// OPERATORS
	///////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Adds the given listener with the default priority
	/// </summary>
	/// <param name="del">Del.</param>
	/// <param name="value">the listener</param>
	public static OrderedDelegate<T1, T2, T3> operator +(OrderedDelegate<T1, T2, T3> del, Action<T1, T2, T3> value) {
		del.Add(value);
		return del;
	}

	/// <summary>
	/// Removes th given listener
	/// </summary>
	/// <param name="del">Delegate.</param>
	/// <param name="value">The listener to remove.</param>
	public static OrderedDelegate<T1, T2, T3> operator -(OrderedDelegate<T1, T2, T3> del, Action<T1, T2, T3> value) {
		del.Remove(value);
		return del;
	}

}

public class OrderedDelegate<T1, T2, T3, T4> : BaseOrderedDelegate {

	///////////////////////////////////////////////////////////////////////////////
	// CONSTRUCTORS
	///////////////////////////////////////////////////////////////////////////////
	public OrderedDelegate()
		: base()
	{
	}

	///////////////////////////////////////////////////////////////////////////////
	// METHODS
	///////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Dynamically adds an event listener (you can also override the priority and whether the newly added action should get
	/// invoked right away if this delegate is dirty)
	/// </summary>
	/// <param name="priority">Listener priority: the smaller the value, the earlier the action will be invoked. Default 
	/// value is 100.</param>
	/// <param name="runImmediatelyIfHasValue">Whether to immediately invoke the listener if this delegate already has 
	/// a value</param>
	/// <param name="value">The listener (the action will be invoked with the same arguments that this delegate holds, if any)</param>
	public void Add(int priority, bool runImmediatelyIfHasValue, Action<T1, T2, T3, T4> value) {
		DoAdd(priority, runImmediatelyIfHasValue, value, null);
	}
	public void Add(int priority, Action<T1, T2, T3, T4> value) {
		DoAdd(priority, false, value, null);
	}
	public void Add(bool runImmediatelyIfHasValue, Action<T1, T2, T3, T4> value) {
		DoAdd(100, runImmediatelyIfHasValue, value, null);
	}
	public void Add(Action<T1, T2, T3, T4> value) {
		DoAdd(100, false, value, null);
	}
	public void Add<U1, U2, U3, U4>(int priority, bool runImmediatelyIfHasValue, Action<U1, U2, U3, U4> value) {
		DoAdd(priority, runImmediatelyIfHasValue, value, null);
	}
	public void Add<U1, U2, U3, U4>(int priority, Action<U1, U2, U3, U4> value) {
		DoAdd(priority, false, value, null);
	}
	public void Add<U1, U2, U3, U4>(bool runImmediatelyIfHasValue, Action<U1, U2, U3, U4> value) {
		DoAdd(100, runImmediatelyIfHasValue, value, null);
	}
	public void Add<U1, U2, U3, U4>(Action<U1, U2, U3, U4> value) {
		DoAdd(100, false, value, null);
	}

	/// <summary>
	/// Set the internal delegate to a new value, removing all other actions (you can also override the priority and whether 
	/// the newly added action should get invoked right away if this delegate is dirty)
	/// </summary>
	/// <param name="priority">Listener priority: the smaller the value, the earlier the action will be invoked. Default 
	/// value is 100.</param>
	/// <param name="runImmediatelyIfHasValue">Whether to immediately invoke the listener if this delegate already has 
	/// a value</param>
	/// <param name="value">The listener (the action will be invoked with the same arguments that this delegate holds, if any)</param>
	public void Set(int priority, bool runImmediatelyIfHasValue, Action<T1, T2, T3, T4> value) {
		Clear(); 
		Add(priority, runImmediatelyIfHasValue, value);
	}
	public void Set(int priority, Action<T1, T2, T3, T4> value) {
		Clear();
		Add(priority, value);
	}
	public void Set(bool runImmediatelyIfHasValue, Action<T1, T2, T3, T4> value) {
		Clear();
		Add(runImmediatelyIfHasValue, value);
	}
	public void Set(Action<T1, T2, T3, T4> value) {
		Clear();
		Add(value);
	}
	public void Set<U1, U2, U3, U4>(int priority, bool runImmediatelyIfHasValue, Action<U1, U2, U3, U4> value) {
		Clear();
		Add(priority, runImmediatelyIfHasValue, value);
	}
	public void Set<U1, U2, U3, U4>(int priority, Action<U1, U2, U3, U4> value) {
		Clear();
		Add(priority, value);
	}
	public void Set<U1, U2, U3, U4>(bool runImmediatelyIfHasValue, Action<U1, U2, U3, U4> value) {
		Clear();
		Add(runImmediatelyIfHasValue, value);
	}
	public void Set<U1, U2, U3, U4>(Action<U1, U2, U3, U4> value) {
		Clear();
		Add(value);
	}

	/// <summary>
	/// Dynamically removes an event listener
	/// </summary>
	/// <param name="value">The listener to remove</param>
	public void Remove(Action<T1, T2, T3, T4> value) {
		DoRemove(value);
	}

	/// <summary>
	/// Invokes all the actions
	/// </summary>
	/// <param name="value1">The first value to return's to the listeners' action</param>
	/// <param name="value2">The second value to return's to the listeners' action</param>
	/// <param name="value3">The third value to return's to the listeners' action</param>
	/// <param name="value4">The fourth value to return's to the listeners' action</param>
	public void Invoke(T1 value1, T2 value2, T3 value3, T4 value4) {
		DoInvoke(new object[] { value1, value2, value3, value4 });
	}

	/// <summary>
	/// Invokes all listeners the added listeners, then clears the list
	/// </summary>
	/// <param name="value1">The first value to return's to the listeners' action</param>
	/// <param name="value2">The second value to return's to the listeners' action</param>
	/// <param name="value3">The third value to return's to the listeners' action</param>
	/// <param name="value4">The fourth value to return's to the listeners' action</param>
	public void InvokeAndClear(T1 value1, T2 value2, T3 value3, T4 value4) {
		Invoke(value1, value2, value3, value4);
		Clear();
	}

	///////////////////////////////////////////////////////////////////////////////
	// OPERATORS
	///////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Adds the given listener with the default priority
	/// </summary>
	/// <param name="del">Del.</param>
	/// <param name="value">the listener</param>
	public static OrderedDelegate<T1, T2, T3, T4> operator +(OrderedDelegate<T1, T2, T3, T4> del, Action<T1, T2, T3, T4> value) {
		del.Add(value);
		return del;
	}

	/// <summary>
	/// Removes th given listener
	/// </summary>
	/// <param name="del">Delegate.</param>
	/// <param name="value">The listener to remove.</param>
	public static OrderedDelegate<T1, T2, T3, T4> operator -(OrderedDelegate<T1, T2, T3, T4> del, Action<T1, T2, T3, T4> value) {
		del.Remove(value);
		return del;
	}

}

}
