// Stands in for the Unity engine's API (UnityEngine.Audio): the mixer assets are not shipped, so a mixer has the groups and
// snapshots that are asked of it, blank, and no exposed parameters; no sound is mixed.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
	public class AudioMixer : Object
	{
		private readonly Dictionary<string, AudioMixerGroup> groups = new Dictionary<string, AudioMixerGroup>();
		private readonly Dictionary<string, AudioMixerSnapshot> snapshots = new Dictionary<string, AudioMixerSnapshot>();

		public AudioMixerGroup[] FindMatchingGroups(string subPath)
		{
			AudioMixerGroup group;
			if (!groups.TryGetValue(subPath, out group))
			{
				groups[subPath] = group = new AudioMixerGroup { name = subPath, audioMixer = this };
			}
			return new[] { group };
		}

		public AudioMixerSnapshot FindSnapshot(string name)
		{
			AudioMixerSnapshot snapshot;
			if (!snapshots.TryGetValue(name, out snapshot))
			{
				snapshots[name] = snapshot = new AudioMixerSnapshot { name = name };
			}
			return snapshot;
		}

		public bool GetFloat(string name, out float value)
		{
			value = 0f;
			return false;
		}
	}

	public class AudioMixerGroup : Object
	{
		public AudioMixer audioMixer { get; internal set; }
	}

	public class AudioMixerSnapshot : Object
	{
		public void TransitionTo(float timeToReach) { }
	}
}
