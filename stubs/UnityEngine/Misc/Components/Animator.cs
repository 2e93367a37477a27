// Stands in for the Unity engine's API (UnityEngine.Animator, AnimatorStateInfo, StateMachineBehaviour): the controllers
// are not shipped, so an animator keeps its parameters, layers and played states, and its controller has a blank
// behaviour of each kind that is asked for; no clip is played, so no state is entered or left by itself.
using System;
using System.Collections.Generic;
using System.Linq;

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
		}

		private RunState runState;

		private RunState State { get { return runState != null && runState.owner == this ? runState : (runState = new RunState { owner = this }); } }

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
		public void SetBool(int id, bool value) { State.parameters[id] = value; }
		public bool GetBool(string name) { return GetBool(StringToHash(name)); }
		public bool GetBool(int id) { object value; return State.parameters.TryGetValue(id, out value) && value is bool && (bool)value; }
		public void SetFloat(string name, float value) { SetFloat(StringToHash(name), value); }
		public void SetFloat(int id, float value) { State.parameters[id] = value; }
		public void SetInteger(string name, int value) { SetInteger(StringToHash(name), value); }
		public void SetInteger(int id, int value) { State.parameters[id] = value; }
		public void SetTrigger(string name) { SetTrigger(StringToHash(name)); }
		public void SetTrigger(int id) { State.parameters[id] = true; }
		public void ResetTrigger(string name) { ResetTrigger(StringToHash(name)); }
		public void ResetTrigger(int id) { State.parameters[id] = false; }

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
}
