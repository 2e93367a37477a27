// Stands in for the Unity engine's API (UnityEngine.AnimationCurve, Keyframe): a curve of keys joined by cubic Hermite
// segments, held at its first and last values outside its keys; serialized in a script's fields, as the engine's is.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Keyframe
	{
		public float time;
		public float value;
		public float inTangent;
		public float outTangent;

		public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
	}

	[Serializable]
	public class AnimationCurve
	{
		private readonly List<Keyframe> curveKeys = new List<Keyframe>();

		public AnimationCurve() { }

		public AnimationCurve(params Keyframe[] keys)
		{
			curveKeys.AddRange(keys);
			curveKeys.Sort((a, b) => a.time.CompareTo(b.time));
		}

		public Keyframe[] keys { get { return curveKeys.ToArray(); } }

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float slope = timeEnd != timeStart ? (valueEnd - valueStart) / (timeEnd - timeStart) : 0f;
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope), new Keyframe(timeEnd, valueEnd, slope, 0f));
		}

		// Adds a key with smooth tangents (the slope across its neighbours); -1 when a key already has that time.
		public int AddKey(float time, float value)
		{
			int index = curveKeys.FindIndex(k => k.time >= time);
			if (index >= 0 && curveKeys[index].time == time) return -1;
			if (index < 0) index = curveKeys.Count;
			curveKeys.Insert(index, new Keyframe(time, value));
			for (int i = Mathf.Max(0, index - 1); i <= Mathf.Min(curveKeys.Count - 1, index + 1); i++)
			{
				Keyframe key = curveKeys[i];
				Keyframe prev = curveKeys[Mathf.Max(0, i - 1)], next = curveKeys[Mathf.Min(curveKeys.Count - 1, i + 1)];
				key.inTangent = key.outTangent = next.time != prev.time ? (next.value - prev.value) / (next.time - prev.time) : 0f;
				curveKeys[i] = key;
			}
			return index;
		}

		public float Evaluate(float time)
		{
			if (curveKeys.Count == 0) return 0f;
			if (time <= curveKeys[0].time) return curveKeys[0].value;
			Keyframe last = curveKeys[curveKeys.Count - 1];
			if (time >= last.time) return last.value;
			int i = 1;
			while (curveKeys[i].time < time) i++;
			Keyframe a = curveKeys[i - 1], b = curveKeys[i];
			float dt = b.time - a.time;
			float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
			return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * dt * a.outTangent + (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * dt * b.inTangent;
		}
	}
}
