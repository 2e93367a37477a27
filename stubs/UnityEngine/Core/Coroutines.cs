// Stand-in for the Unity engine's API: what a coroutine may yield (null or any value: the next
// frame; WaitForSeconds; another Coroutine; an AsyncOperation; a nested IEnumerator), and the
// Coroutine that EngineLoop steps each frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }

		public float progress { get { return isDone ? 1f : 0f; } }
	}

	public class ResourceRequest : AsyncOperation
	{
		public Object asset { get; internal set; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal bool done;
		private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		private object waitingFor;
		private float resumeTime;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
			stack.Push(routine);
		}

		internal bool Ready
		{
			get
			{
				if (waitingFor is WaitForSeconds) return Time.time >= resumeTime;
				if (waitingFor is Coroutine other) return other.done;
				if (waitingFor is AsyncOperation operation) return operation.isDone;
				return true;
			}
		}

		// Runs the routine up to its next yield.
		internal void Step()
		{
			while (!done && stack.Count > 0)
			{
				IEnumerator top = stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); done = true; return; }
				if (!more) { stack.Pop(); continue; }
				object yielded = top.Current;
				if (yielded is IEnumerator nested) { stack.Push(nested); continue; }
				waitingFor = yielded;
				if (yielded is WaitForSeconds wait) resumeTime = Time.time + wait.seconds;
				return;
			}
			done = true;
		}
	}
}
