/*
 * Two-level lookup. Reading an outer key through this class creates the inner table if it is
 * missing, so d[a][b] = v needs no setup.
 */
using System.Collections.Generic;

/// <summary>
/// The multi-key dictionary allows you to access data using one or more keys instead of just one.
/// It's actually a dictionary holding other dictionaries, but implemented in a way that's easy to use.
/// </summary>
public class MultiKeyDictionary<T1, T2, T3> : Dictionary<T1, Dictionary<T2, T3>>
{
	public MultiKeyDictionary()
	{
	}

	public new Dictionary<T2, T3> this[T1 key]
	{
		get
		{
			if (!base.ContainsKey(key))
			{
				base.Add(key, new Dictionary<T2, T3>());
			}
			Dictionary<T2, T3> item;
			base.TryGetValue(key, out item);
			return item;
		}
	}

	public bool ContainsKey(T1 key1, T2 key2)
	{
		Dictionary<T2, T3> item;
		base.TryGetValue(key1, out item);
		// Checks both levels without creating an inner table for key1.
		if (item == null)
		{
			return false;
		}
		return item.ContainsKey(key2);
	}
}
