// Stands in for the Unity engine's API (UnityEngine.Animator, AnimatorStateInfo, StateMachineBehaviour,
// RuntimeAnimatorController): an animator keeps its parameters, layers and played states, and its controller has a
// blank behaviour of each kind that is asked for, until its object is deactivated: it then starts afresh, and the behaviours it let go equal null. The controllers are not shipped: the start gives a prefab's animator
// the states that it enters when it becomes active and that setting a parameter leads to; a trigger, or a bool set
// true, that the controller leads nowhere enters the state of its name. Each animator update (after the coroutines,
// before LateUpdate) an active animator with states to go through leaves its state and enters the next one: the
// behaviours are told, and the events of the state's clip call the methods of that name on the animator's object. The
// clips are blank, so a state is left at the next update for the state after it; the last one of the controller's
// stays, and one of a parameter's name is left for none.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Animator : Behaviour
	{
		// What the animator has been told at run time; a copy made by Instantiate starts afresh.
		private sealed class RunState
		{
			internal Animator owner;
			internal readonly Dictionary<int, object> parameters = new Dictionary<int, object>();
			internal readonly List<string> layers = new List<string> { "Base Layer" };
			internal readonly Dictionary<int, float> layerWeights = new Dictionary<int, float>();
			internal readonly Dictionary<int, AnimatorStateInfo> states = new Dictionary<int, AnimatorStateInfo>();
			internal readonly List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
			internal int?[] due;
			internal int dueTrigger;
			internal readonly Queue<int?> path = new Queue<int?>();
			internal int? current;
			internal bool entered;
		}

		// The animators that have states to go through, or states to enter when they become active.
		private static readonly List<Animator> running = new List<Animator>();

		private RunState runState;
		private RuntimeAnimatorController controller;

		private RunState State { get { return runState != null && runState.owner == this ? runState : (runState = new RunState { owner = this }); } }

		public RuntimeAnimatorController runtimeAnimatorController
		{
			get { return controller; }
			set
			{
				controller = value;
				if (value != null && value.entry != null && !running.Contains(this)) running.Add(this);
			}
		}

		public float speed { get; set; } = 1f;
		public bool applyRootMotion { get; set; }

		// The CRC-32 of the name, as the engine hashes state and parameter names.
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name))
			{
				crc ^= b;
				for (int i = 0; i < 8; i++) crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
			}
			return (int)~crc;
		}

		public void SetBool(string name, bool value) { SetBool(StringToHash(name), value); }
		public void SetBool(int id, bool value) { Set(id, value, false); }
		public bool GetBool(string name) { return GetBool(StringToHash(name)); }
		public bool GetBool(int id) { object value; return State.parameters.TryGetValue(id, out value) && value is bool && (bool)value; }
		public void SetFloat(string name, float value) { SetFloat(StringToHash(name), value); }
		public void SetFloat(int id, float value) { State.parameters[id] = value; }
		public void SetInteger(string name, int value) { SetInteger(StringToHash(name), value); }
		public void SetInteger(int id, int value) { Set(id, value, false); }
		public void SetTrigger(string name) { SetTrigger(StringToHash(name)); }
		public void SetTrigger(int id) { Set(id, true, true); }
		public void ResetTrigger(string name) { ResetTrigger(StringToHash(name)); }
		public void ResetTrigger(int id) { State.parameters[id] = false; }

		// A trigger, or a parameter changed to a value that leads to states, sets off the animator there at its next update; a
		// trigger set while other states are still due (as while the animator's object is inactive) follows them.
		private void Set(int id, object value, bool trigger)
		{
			object old;
			bool changed = trigger || !Equals(State.parameters.TryGetValue(id, out old) ? old : Activator.CreateInstance(value.GetType()), value);
			State.parameters[id] = value;
			if (!changed) return;
			int?[] states = controller != null ? controller.StatesAfter(id, value) : null;
			if (states == null && true.Equals(value) && (State.due == null || trigger && !State.due.Contains(id))) states = (State.due ?? new int?[0]).Concat(new int?[] { id, null }).ToArray();
			if (states == null) return;
			State.due = states;
			State.dueTrigger = trigger ? id : 0;
			if (!running.Contains(this)) running.Add(this);
		}

		// The animator update of a frame: each active animator enters its first states or goes on to its next one.
		internal static void UpdateAnimators()
		{
			foreach (Animator animator in running.ToArray())
			{
				RunState state = animator.State;
				int?[] entry = animator.controller != null ? animator.controller.entry : null;
				if (!animator || !animator.gameObject) running.Remove(animator);
				else if (!animator.isActiveAndEnabled) state.entered = false;
				else
				{
					if (!state.entered && entry != null) state.due = state.due == null ? entry : entry.Concat(state.due).ToArray();
					state.entered = true;
					animator.Step();
					if (entry == null && state.path.Count == 0 && state.due == null) running.Remove(animator);
				}
			}
		}

		// Deactivated, an animator forgets what it was told: its parameters, states and behaviours start afresh when it wakes again,
		// and the behaviours that it lets go compare equal to null, as destroyed objects do.
		internal void Deactivated()
		{
			if (runState != null && runState.owner == this)
				foreach (StateMachineBehaviour behaviour in runState.behaviours) behaviour.destroyed = true;
			runState = null;
		}

		private void Step()
		{
			RunState state = State;
			if (state.due != null)
			{
				state.path.Clear();
				foreach (int? next in state.due) state.path.Enqueue(next);
				if (state.dueTrigger != 0) state.parameters[state.dueTrigger] = false;
				state.due = null;
			}
			if (state.path.Count == 0) return;
			if (state.current.HasValue) Tell(state.current.Value, false);
			state.current = state.path.Dequeue();
			if (!state.current.HasValue) return;
			Tell(state.current.Value, true);
			if (controller != null)
				foreach (string method in controller.ClipEvents(state.current.Value)) SendEvent(method);
		}

		private void Tell(int stateHash, bool enter)
		{
			var info = new AnimatorStateInfo(stateHash, 0f);
			foreach (StateMachineBehaviour behaviour in State.behaviours.ToArray())
			{
				try
				{
					if (enter) behaviour.OnStateEnter(this, info, 0);
					else behaviour.OnStateExit(this, info, 0);
				}
				catch (Exception e) { Debug.LogException(e); }
			}
		}

		// An animation event: the method of that name (of any access, without arguments) of each script on the animator's object.
		private void SendEvent(string method)
		{
			foreach (MonoBehaviour script in GetComponents<MonoBehaviour>())
				for (Type t = script.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					MethodInfo found = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
					if (found == null) continue;
					try { found.Invoke(script, null); }
					catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
					break;
				}
		}

		public int GetLayerIndex(string layerName)
		{
			int index = State.layers.IndexOf(layerName);
			if (index < 0)
			{
				State.layers.Add(layerName);
				index = State.layers.Count - 1;
			}
			return index;
		}

		public float GetLayerWeight(int layerIndex) { float weight; return State.layerWeights.TryGetValue(layerIndex, out weight) ? weight : layerIndex == 0 ? 1f : 0f; }
		public void SetLayerWeight(int layerIndex, float weight) { State.layerWeights[layerIndex] = weight; }

		public void Play(string stateName, int layer, float normalizedTime)
		{
			State.states[layer] = new AnimatorStateInfo(StringToHash(stateName), float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime);
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			AnimatorStateInfo info;
			return State.states.TryGetValue(layerIndex, out info) ? info : new AnimatorStateInfo();
		}

		public T GetBehaviour<T>() where T : StateMachineBehaviour
		{
			return GetBehaviours<T>()[0];
		}

		public T[] GetBehaviours<T>() where T : StateMachineBehaviour
		{
			T[] found = State.behaviours.OfType<T>().ToArray();
			if (found.Length > 0) return found;
			T behaviour = (T)Activator.CreateInstance(typeof(T), true);
			State.behaviours.Add(behaviour);
			return new[] { behaviour };
		}
	}

	public struct AnimatorStateInfo
	{
		private readonly int nameHash;
		private readonly float time;

		internal AnimatorStateInfo(int shortNameHash, float normalizedTime) { nameHash = shortNameHash; time = normalizedTime; }

		public int shortNameHash { get { return nameHash; } }
		public float normalizedTime { get { return time; } }
	}

	public abstract class StateMachineBehaviour : Object
	{
		public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
	}

	// The controller asset of an animator, as the start says a prefab's holds: the states it enters when it becomes
	// active, which states setting a parameter to a value (a trigger's is true) leads through (null for a state that
	// the code does not name), and which methods the events of a state's clip call.
	public class RuntimeAnimatorController : Object
	{
		private readonly List<(int parameter, object value, int?[] states)> transitions = new List<(int, object, int?[])>();
		private readonly Dictionary<int, string[]> clipEvents = new Dictionary<int, string[]>();
		internal int?[] entry;

		public RuntimeAnimatorController Entry(params string[] states)
		{
			entry = Hashes(states);
			return this;
		}

		public RuntimeAnimatorController On(string parameter, object value, params string[] states)
		{
			transitions.Add((Animator.StringToHash(parameter), value, Hashes(states)));
			return this;
		}

		public RuntimeAnimatorController Events(string state, params string[] methods)
		{
			clipEvents[Animator.StringToHash(state)] = methods;
			return this;
		}

		internal int?[] StatesAfter(int parameter, object value)
		{
			return transitions.FirstOrDefault(t => t.parameter == parameter && Equals(t.value, value)).states;
		}

		internal string[] ClipEvents(int state)
		{
			string[] methods;
			return clipEvents.TryGetValue(state, out methods) ? methods : new string[0];
		}

		private static int?[] Hashes(string[] states)
		{
			return states.Select(name => name == null ? null : (int?)Animator.StringToHash(name)).ToArray();
		}
	}
}
