using Assets.Code.Enums;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using ProtoBuf;
using UnityEngine;
using UnityEngine.Audio;

namespace Assets.Code.Managers
{
    [System.Serializable]
    public class SoundEntry
    {
        public SoundName soundName;
        public AudioClip clip;
    }

    [System.Serializable]
    public class MusicEntry
    {
        public MusicType Type;
        public AudioSource Source;
        public string Snapshot;

        public float Volume
        {
            get
            {
                if (Source == null)
                {
                    return 0;
                }
                float value = 1f;
                Source.outputAudioMixerGroup.audioMixer.GetFloat(Source.outputAudioMixerGroup.name + ".VOLUME", out value);
                return value;
            }
        }

        public void ResetMusic()
        {
            if (Source != null)
            {
                Source.time = 0.0f;
                Source.Play();
            }
        }

        public bool ShouldRestart
        {
            get { return Source != null && ((!Source.loop && TimeToEnd < 0.1f) || Volume < 0.1f); }
        }

        public float TimeToEnd
        {
            get { return Source == null || !Source.isPlaying ? 0 : Mathf.Max(0, Source.clip.length - Source.time); }
        }
    }

    [System.Serializable]
    public class SoundEntryReel : SoundEntry
    {
        public AudioClip[] reelSounds;

        float intervalBeetwenSounds;

        public void Initialize()
        {
            if (reelSounds.Length > 0)
            {
                clip = reelSounds[0];
            }
            intervalBeetwenSounds = 1.0f / (float)reelSounds.Length;
        }

        public void SetClipAudioReel(float modifier)
        {
            for (int i = 0; i < reelSounds.Length; i++)
            {
                if (modifier < (intervalBeetwenSounds * (i + 1)))
                {
                    clip = reelSounds[i];
                    return;
                }
            }
        }
    }
}
