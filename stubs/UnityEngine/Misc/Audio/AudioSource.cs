// Stands in for the Unity engine's API (UnityEngine.AudioSource, AudioListener): no sound is played. A clip plays
// for its length, and the blank clips of this build have none, so only a looping source stays playing.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		private bool playing;

		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public float volume { get; set; } = 1f;
		public float time { get; set; }
		public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }

		public int timeSamples
		{
			get { return clip != null && clip.length > 0f ? (int)(time / clip.length * clip.samples) : 0; }
			set { time = clip != null && clip.samples > 0 ? value * clip.length / clip.samples : 0f; }
		}

		public bool isPlaying { get { return playing && clip != null && (loop || time < clip.length); } }

		public void Play() { playing = true; }
		public void Stop() { playing = false; time = 0f; }
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
	}
}
