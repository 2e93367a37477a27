using System.Collections.Generic;
using System.Linq;

namespace Dallato
{
	public class BaseOrderedDelegate
	{
		private struct Data
		{
			public int priority;
			public System.Delegate value;
			public Predicate condition;
		}

		public class Priority
		{
			public const int Default = 100;
			public const int Before = 99;
			public const int After = 101;
		}
	
		private List<Data> delegates = new List<Data>();
		private bool isSorted = true;
		private bool hasValue = false;
		private object[] parameters = null;

		public void DoAdd(int priority, bool runImmediatelyIfHasValue, System.Delegate value, Predicate condition = null)
		{
			this.delegates.Add(new Data(){priority = priority, value = value, condition = condition});
			this.isSorted = false;

			if (runImmediatelyIfHasValue && this.hasValue)
				value.DynamicInvoke(this.parameters);
		}

		public void DoAdd(bool runImmediatelyIfHasValue, System.Delegate value)
		{
			this.DoAdd(Priority.Default, runImmediatelyIfHasValue, value);
		}

		public void DoAdd(System.Delegate value)
		{
			this.DoAdd(Priority.Default, false, value);
		}

		public void DoRemove(System.Delegate value)
		{
			this.delegates.RemoveAll(d => d.value == value);
		}

		protected void DoInvoke(params object[] parameters)
		{
			if (!this.isSorted)
			{
				this.delegates = this.delegates.OrderBy(d => d.priority).ToList();
				this.isSorted = true;
			}

			this.parameters = parameters;
			this.hasValue = true;
			this.delegates.Where(d => d.condition == null || d.condition()).ToList().ForEach(d => d.value.DynamicInvoke(parameters));
		}

		public void Clear()
		{
			this.delegates.Clear();
			this.isSorted = true;
		}

		public void ClearValue()
		{
			this.hasValue = false;
			this.parameters = null;
		}
	}

	public class OrderedDelegate : BaseOrderedDelegate
	{
		private object[] parameters = new object[0];

		public void Add(int priority, bool runImmediatelyIfHasValue, System.Action value)
		{
			this.DoAdd(priority, runImmediatelyIfHasValue, value);
		}
	
		public void Add(bool runImmediatelyIfHasValue, System.Action value)
		{
			this.DoAdd(Priority.Default, runImmediatelyIfHasValue, value);
		}

		public void Add(int priority, System.Action value)
		{
			this.DoAdd(priority, false, value);
		}

		public void Add(System.Action value)
		{
			this.DoAdd(Priority.Default, false, value);
		}

        public void Set(int priority, bool runImmediatelyIfHasValue, System.Action value)
        {
            this.Clear();
            this.Add(priority, runImmediatelyIfHasValue, value);
        }

        public void Set(bool runImmediatelyIfHasValue, System.Action value)
        {
            this.Clear();
            this.Add(runImmediatelyIfHasValue, value);
        }

        public void Set(int priority, System.Action value)
        {
            this.Clear();
            this.Add(priority, value);
        }

        public void Set(System.Action value)
        {
            this.Clear();
            this.Add(value);
        }
        
        public void Remove(System.Action value)
		{
			this.DoRemove(value);
		}

        public void Invoke()
		{
			this.DoInvoke(parameters);
		}

        public void InvokeAndClear()
        {
            this.Invoke();
            this.Clear();
        }

        public static OrderedDelegate operator +(OrderedDelegate del, System.Action value)
        {
            del.Add(value);
            return del;
        }

        public static OrderedDelegate operator -(OrderedDelegate del, System.Action value)
        {
            del.Remove(value);
            return del;
        }
	}

    public class OrderedDelegate<T> : BaseOrderedDelegate
	{
		#region Set, Add, Remove
		
		public void Add(int priority, bool runImmediatelyIfHasValue, System.Action<T> value)
		{
			this.DoAdd(priority, runImmediatelyIfHasValue, value);
		}

		public void Add(int priority, System.Action<T> value)
		{
			this.DoAdd(priority, false, value);
		}
	
		public void Add(bool runImmediatelyIfHasValue, System.Action<T> value)
		{
			this.DoAdd(Priority.Default, runImmediatelyIfHasValue, value);
		}

		public void Add(System.Action<T> value)
		{
			this.DoAdd(Priority.Default, false, value);
		}

		public void Set(int priority, bool runImmediatelyIfHasValue, System.Action<T> value)
		{
			this.Clear();
			this.Add(priority, runImmediatelyIfHasValue, value);
		}

		public void Set(int priority, System.Action<T> value)
		{
			this.Clear();
			this.Add(priority, value);
		}
	
		public void Set(bool runImmediatelyIfHasValue, System.Action<T> value)
		{
			this.Clear();
			this.Add(runImmediatelyIfHasValue, value);
		}

		public void Set(System.Action<T> value)
		{
			this.Clear();
			this.Add(value);
		}
		
		public void Remove(System.Action<T> value)
		{
			this.DoRemove(value);
		}

		#endregion
		#region Invoke
		
		public void Invoke(T value)
		{
			this.DoInvoke(value);
		}
	
		public void InvokeAndClear(T value)
		{
			this.Invoke(value);
			this.Clear();
		}
		
		#endregion
		#region Modifiers
		
		public static OrderedDelegate<T> operator +(OrderedDelegate<T> del, System.Action<T> value)
		{
	        del.Add(value);
			return del;
		}

        public static OrderedDelegate<T> operator -(OrderedDelegate<T> del, System.Action<T> value)
        {
            del.Remove(value);
            return del;
        }
        
        #endregion
        #region Generic

		public void Add<U>(int priority, bool runImmediatelyIfHasValue, System.Action<U> value)
		{
			this.DoAdd(priority, runImmediatelyIfHasValue, value);
		}
	
		public void Add<U>(bool runImmediatelyIfHasValue, System.Action<U> value)
		{
			this.DoAdd(Priority.Default, runImmediatelyIfHasValue, value);
		}

		public void Add<U>(int priority, System.Action<U> value)
		{
			this.DoAdd(priority, false, value);
		}

		public void Add<U>(System.Action<U> value)
		{
			this.DoAdd(Priority.Default, false, value);
		}

		public void Set<U>(int priority, bool runImmediatelyIfHasValue, System.Action<U> value)
		{
			this.Clear();
			this.Add(priority, runImmediatelyIfHasValue, value);
		}

		public void Set<U>(int priority, System.Action<U> value)
		{
			this.Clear();
			this.Add(priority, value);
		}

		public void Set<U>(bool runImmediatelyIfHasValue, System.Action<U> value)
		{
			this.Clear();
			this.Add(runImmediatelyIfHasValue, value);
		}

		public void Set<U>(System.Action<U> value)
		{
			this.Clear();
			this.Add(value);
		}

		#endregion
	}

    public class OrderedDelegate<T1, T2> : BaseOrderedDelegate
	{
		#region Set, Add, Remove
		
		public void Add(int priority, bool runImmediatelyIfHasValue, System.Action<T1, T2> value)
		{
			this.DoAdd(priority, runImmediatelyIfHasValue, value);
		}

		public void Add(int priority, System.Action<T1, T2> value)
		{
			this.DoAdd(priority, false, value);
		}
	
		public void Add(bool runImmediatelyIfHasValue, System.Action<T1, T2> value)
		{
			this.DoAdd(Priority.Default, runImmediatelyIfHasValue, value);
		}

		public void Add(System.Action<T1, T2> value)
		{
			this.DoAdd(Priority.Default, false, value);
		}

        public void Set(int priority, bool runImmediatelyIfHasValue, System.Action<T1, T2> value)
        {
            this.Clear();
            this.Add(priority, runImmediatelyIfHasValue, value);
        }

        public void Set(int priority, System.Action<T1, T2> value)
        {
            this.Clear();
            this.Add(priority, value);
        }

        public void Set(bool runImmediatelyIfHasValue, System.Action<T1, T2> value)
        {
            this.Clear();
            this.Add(runImmediatelyIfHasValue, value);
        }

        public void Set(System.Action<T1, T2> value)
        {
            this.Clear();
            this.Add(value);
        }
        
        public void Remove(System.Action<T1, T2> value)
		{
			this.DoRemove(value);
		}

		#endregion
		#region Invoke
		
		public void Invoke(T1 value1, T2 value2)
		{
			this.DoInvoke(value1, value2);
		}

		public void InvokeAndClear(T1 value1, T2 value2)
		{
			this.Invoke(value1, value2);
			this.Clear();
		}
		
		#endregion
		#region Modifiers

		public static OrderedDelegate<T1, T2> operator +(OrderedDelegate<T1, T2> del, System.Action<T1, T2> value)
		{
	        del.Add(value);
			return del;
		}

        public static OrderedDelegate<T1, T2> operator -(OrderedDelegate<T1, T2> del, System.Action<T1, T2> value)
        {
            del.Remove(value);
            return del;
        }

		#endregion
		#region Generic
		
		public void Set<U1, U2>(int priority, bool runImmediatelyIfHasValue, System.Action<U1, U2> value)
		{
			this.Clear();
			this.Add<U1, U2>(priority, runImmediatelyIfHasValue, value);
		}

		public void Set<U1, U2>(int priority, System.Action<U1, U2> value)
		{
			this.Clear();
			this.Add<U1, U2>(priority, value);
		}

		public void Set<U1, U2>(bool runImmediatelyIfHasValue, System.Action<U1, U2> value)
		{
			this.Clear();
			this.Add<U1, U2>(runImmediatelyIfHasValue, value);
		}

		public void Set<U1, U2>(System.Action<U1, U2> value)
		{
			this.Clear();
			this.Add(Priority.Default, false, value);
		}

		public void Add<U1, U2>(int priority, bool runImmediatelyIfHasValue, System.Action<U1, U2> value)
		{
			this.DoAdd(priority, runImmediatelyIfHasValue, value);
		}
	
		public void Add<U1, U2>(bool runImmediatelyIfHasValue, System.Action<U1, U2> value)
		{
			this.DoAdd(Priority.Default, runImmediatelyIfHasValue, value);
		}

		public void Add<U1, U2>(int priority, System.Action<U1, U2> value)
		{
			this.DoAdd(priority, false, value);
		}

		public void Add<U1, U2>(System.Action<U1, U2> value)
		{
			this.DoAdd(Priority.Default, false, value);
		}

		#endregion
	}
}
