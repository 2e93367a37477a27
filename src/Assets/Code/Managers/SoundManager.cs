/*
 * Manages game audio: a fixed pool of sound-effect sources, a lazily created looping reel source,
 * and music that is switched through audio mixer snapshots and faded in volume over time.
 * OnGameStarted has to run before sound effects play, because it builds the clip lookup, resolves
 * the mixer group and the pool, and subscribes to preference, fishery and minigame events. Those
 * events drive Setup, which reapplies mixer snapshots from the preferences and from the current
 * and previous music type, and ChangeMusicVolume, which runs one fade coroutine at a time over
 * every music entry's source.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Code.Controllers.Game;
using System.Linq;
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
    public class SoundManager : AbstractGameManager
    {
        private const string TAG = "SoundManager";
        private const string ENABLED = "Enabled";
        private const string DISABLED = "Disabled";
        private const string MASTER = "Master";

        /// <summary>
        /// Each entry's soundName becomes a key in soundLibrary, so two entries with the same name
        /// make OnGameStarted throw.
        /// </summary>
        [SerializeField]
        private SoundEntry[] sounds = new SoundEntry[0];

        [SerializeField]
        private MusicEntry[] music = new MusicEntry[0];

        /// <summary>
        /// Size of the sound-effect pool, fixed once CreateAudioSource runs; more overlapping
        /// effects than this take over busy sources.
        /// </summary>
        [SerializeField]
        private int numberOfAudioSources = 5;

        [SerializeField]
        private SoundEntryReel soundReel;

        [SerializeField]
        private UnityEngine.Audio.AudioMixer sfxMixer;

        [SerializeField]
        private UnityEngine.Audio.AudioMixer musicMixer;

        private MusicType previousMusicType = MusicType.Main;
        private MusicType musicType = MusicType.Main;
        private float musicVolume = 1f;
        /// <summary>
        /// Holds the destination of a running fade and -1 otherwise, so GetMusicVolume can report
        /// where the music is heading instead of the value halfway through the fade.
        /// </summary>
        private float targetVolume = -1f;
        private Coroutine fadeCoroutine;

        private AudioSource reelAudioSource;
        private AudioSource musicAudioSource;

        private Dictionary<global::Assets.Code.Enums.SoundName, AudioClip> soundLibrary;
        private AudioSource[] audioSourceArray;
        private UnityEngine.Audio.AudioMixerGroup sfxMixerGroup;

        /// <summary>
        /// Whether music was audible after the last Setup; it decides both the crossfade wait and
        /// whether a snapshot is applied immediately.
        /// </summary>
        private bool wasMusicEnabled;
        private bool forceWaitForCurrentMusicFinished;

        public override void OnGameStarted ()
        {
            base.OnGameStarted ();

            // Any later change to the preferences reruns Setup, so mixer snapshots follow the
            // sound and music toggles.
            Game.PlayerPreferencesManager.Preferences.update += Setup;

            // Runs before the library and mixer group exist, which works because Setup only
            // touches mixers and music entries; music needs an entry of type None, otherwise First
            // throws.
            ChangeMusic (MusicType.None, false);

            soundLibrary = new Dictionary<global::Assets.Code.Enums.SoundName, AudioClip>();
            foreach (var element in sounds)
            {
                soundLibrary.Add(element.soundName, element.clip);
            }

            // Indexing [0] throws if no group matches the Master name, and every pooled and reel
            // source is routed to this group.
            sfxMixerGroup = sfxMixer.FindMatchingGroups(MASTER)[0];

            soundReel.Initialize();

            CreateAudioSource();

            Game.FisheryManager.fisherySceneChangedEvent += PlayMusicOnFisherySceneChanged;
            Game.FishingManager.RegisterStartedMinigame(PlayMusicOnMinigameStart);
            Game.FishingManager.RegisterEndedMiniGame(PlayMusicOnMinigameEnded);

        }

        public void ChangeMusic (MusicType type, bool waitForCurrentMusicFinished = false)
        {
            musicType = type;
            forceWaitForCurrentMusicFinished = waitForCurrentMusicFinished;
            // Throws if no entry has this type; an entry flagged ShouldRestart is reset before the
            // snapshot changes.
            MusicEntry musicEntry = music.First (m => m.Type == type);
            if (musicEntry.ShouldRestart)
            {
                musicEntry.ResetMusic ();
            }

            Setup ();
        }

        public void ModifyReelSound (float modifier)
        {
            if (reelAudioSource == null)
            {
                CreatReelSource ();
            }
            soundReel.SetClipAudioReel (modifier);
            // The clip is reassigned and restarted only when SetClipAudioReel picked a different
            // clip, so repeated calls with the same modifier do not restart playback.
            if (reelAudioSource.clip != soundReel.clip)
            {
                reelAudioSource.clip = soundReel.clip;
                this.PlaySource (reelAudioSource);
            }
        }

        public void CreatReelSource ()
        {
            reelAudioSource = gameObject.AddComponent<AudioSource> ();
            reelAudioSource.outputAudioMixerGroup = sfxMixerGroup;
            reelAudioSource.loop = true;
        }

        public void PlayReelSoundMinigame ()
        {
            if (reelAudioSource == null)
            {
                CreatReelSource ();
            }
            reelAudioSource.clip = soundReel.clip;
            this.PlaySource (reelAudioSource);
        }

        public void StopReelSound ()
        {
            if (reelAudioSource != null)
            {
                reelAudioSource.Stop ();
            }
        }

        private void Setup ()
        {
            if (!Game.PlayerPreferencesManager.Preferences.MusicEnabled)
            {
                // previousMusicType is left alone here, so a type chosen while music is off still
                // counts as a change once music is switched back on.
                musicMixer.FindSnapshot (DISABLED).TransitionTo (0f);
                wasMusicEnabled = false;
            }
            else
            {
                if (musicType != previousMusicType)
                {
                    float waitTime = 0f;
                    // Crossfade delay: 0 when music was silent, the previous entry's TimeToEnd
                    // when the caller asked to wait, otherwise 1 second.
                    if (wasMusicEnabled)
                    {
                        if (forceWaitForCurrentMusicFinished)
                        {
                            waitTime = music.First (m => m.Type == previousMusicType).TimeToEnd;
                        }
                        else
                        {
                            waitTime = 1.0f;
                        }
    
                    }
                    musicMixer.FindSnapshot (music.First (m => m.Type == musicType).Snapshot).TransitionTo (waitTime);
                }
                // When music was off or the type was None, the new snapshot is applied at once,
                // which replaces any delayed transition started just above.
                if (!wasMusicEnabled && musicType != MusicType.None)
                {
                    musicMixer.FindSnapshot (music.First (m => m.Type == musicType).Snapshot).TransitionTo (0f);
                }
                // The None type counts as silent, so leaving None later takes the
                // immediate-snapshot path.
                wasMusicEnabled = (musicType == MusicType.None) ? false : true;
                previousMusicType = musicType;
            }
            // The wait request applies to this one Setup only.
            forceWaitForCurrentMusicFinished = false;

            if (!Game.PlayerPreferencesManager.Preferences.SoundEnabled)
            {
                sfxMixer.FindSnapshot (DISABLED).TransitionTo (0);
            }
            else
            {
                sfxMixer.FindSnapshot (ENABLED).TransitionTo (0);
            }
        }

        private void PlayMusicOnMinigameStart ()
        {
            ChangeMusicVolume (Game.DuelsManager.IsDuringDuel ? Content.Settings.MusicLevelFishingDuel : Content.Settings.MusicLevelFishing);
        }

        private void PlayMusicOnMinigameEnded ()
        {
            ChangeMusicVolume (Content.Settings.MusicLevelFishery);
        }

        private void PlayMusicOnFisherySceneChanged (bool visible)
        {
            // During a minigame the minigame volume wins, and fishery visibility changes are
            // ignored.
            if (!Game.FishingManager.IsMinigameActive)
            {
                ChangeMusicVolume (visible ? Content.Settings.MusicLevelFishery : Content.Settings.MusicLevelWindows);
            }
        }

        public void ChangeMusicVolume (float volume, float time = -1f)
        {
            if (fadeCoroutine != null)
            {
                StopCoroutine (fadeCoroutine);
            }
            // Stopping the old fade first means the new fade starts from whatever musicVolume it
            // had reached; a negative time picks the configured default fade time.
            fadeCoroutine = StartCoroutine (FadeMusic (volume, time < 0f ? Content.Settings.MusicFadeTime : time));
        }

        public float GetMusicVolume ()
        {
            return targetVolume < 0f ? musicVolume : targetVolume;
        }

        public void SetMusicVolume (float volume)
        {
            musicVolume = volume;

            // Entries without a source are skipped, but musicVolume is still stored for the next
            // fade.
            foreach (MusicEntry entry in music)
            {
                if (entry.Source != null)
                {
                    entry.Source.volume = volume;
                }
            }
        }

        System.Collections.IEnumerator FadeMusic (float targetVolume, float time)
        {
            this.targetVolume = targetVolume;

            float startVolume = musicVolume;
            // Example: time 2 with 0.02 s frames adds 0.01 per frame, about 100 frames; with time
            // 0 the first frame sets the start volume and the factor jumps past 1.
            float inverseDuration = 1f / time;
            float lerpFactor = 0f;
            // Each iteration waits one frame, so the fade speed follows real frame time.
            while (lerpFactor <= 1f)
            {
                SetMusicVolume (Mathf.Lerp (startVolume, targetVolume, lerpFactor));
                lerpFactor += Time.deltaTime * inverseDuration;
                yield return null;
            }
            SetMusicVolume (targetVolume);  // safety net for potential fp precision errors

            this.targetVolume = -1f;
        }

        private void CreateAudioSource ()
        {
            audioSourceArray = new AudioSource[numberOfAudioSources];

            for (int i = 0; i < numberOfAudioSources; ++i)
            {
                AudioSource audioSource = gameObject.AddComponent<AudioSource> ();
                audioSource.outputAudioMixerGroup = sfxMixerGroup;
                audioSourceArray[i] = audioSource;
            }
        }

        /// <summary>
        /// External sources are routed to the sound-effect group before playing, so the sound
        /// toggle's snapshot also applies to them.
        /// </summary>
        public void PlaySfx (AudioSource audioSource)
        {
            audioSource.outputAudioMixerGroup = sfxMixerGroup;
            PlaySource (audioSource);
        }

        private void PlaySource (AudioSource audioSource)
        {
            // A source with no clip is skipped without raising an error.
            if (audioSource.clip == null)
            {
                return;
            }

            audioSource.Play ();
        }

        public void PlaySoundEffect (global::Assets.Code.Enums.SoundName name, bool looping = false)
        {
            if (soundLibrary.ContainsKey (name))
            {
                AudioSource sfxSource = GetFreeAudioSource ();
                if (sfxSource == null)
                {
                    Utils.Logging.Log.Warning (this, TAG, "Trying to playback " + name.ToString () + ", but there is no free audio source");
                }
                else
                {
                    // The chosen source may still be playing when it is taken over from another
                    // effect, so it is stopped before the clip is swapped.
                    sfxSource.loop = looping;
                    sfxSource.Stop ();
                    sfxSource.clip = soundLibrary[name];
                    PlaySource (sfxSource);
                }
            }
            else
            {
                // NONE means no sound and is ignored without logging.
                if (name != global::Assets.Code.Enums.SoundName.NONE)
                {
                    Utils.Logging.Log.Error (this, TAG, "Trying to playback " + name.ToString () + ", but no such audio clip in library");
                }
            }
        }

        public void StopSoundEffect (global::Assets.Code.Enums.SoundName name)
        {
            // Searches every AudioSource on this GameObject, the pool and the reel source
            // included, and stops each one whose clip matches this name's clip.
            AudioSource[] abs = GetComponents<AudioSource> ();
            foreach (AudioSource source in abs)
            {
                // An unknown name ends the search before anything is stopped.
                if (!soundLibrary.ContainsKey (name))
                {
                    return;
                }
                if (source.clip == soundLibrary[name])
                {
                    source.Stop ();
                }
            }
        }

        public bool isMute ()
        {
            // Muted means the global listener volume is exactly 0, the value MuteAudio sets.
            return AudioListener.volume == 0;
        }

        public void MuteAudio ()
        {
            AudioListener.volume = 0;
            // Expects an AudioListener on this same GameObject, otherwise GetComponent returns
            // null and this line throws.
            GetComponent<AudioListener> ().enabled = false;
        }

        public void UnmuteAudio ()
        {
            AudioListener.volume = 1;
            GetComponent<AudioListener> ().enabled = true;
        }

        /// <summary>
        /// Returns the first source that is idle or has no clip; otherwise the non-looping source
        /// with the fewest samples left, for example 400 over 1000; null only when every source is
        /// looping.
        /// </summary>
        private AudioSource GetFreeAudioSource ()
        {
            AudioSource source = null;
            int minDiffTimeRest = 0;

            foreach (AudioSource currentSource in audioSourceArray)
            {
                if (!currentSource.isPlaying || currentSource.clip == null)
                {
                    return currentSource;
                }
                if (!currentSource.loop)
                {
                    // Remaining time is measured in samples, not seconds, so clips with different
                    // sample rates are compared by sample count.
                    int timeRest = currentSource.clip.samples - currentSource.timeSamples;
                    if (source == null || minDiffTimeRest > timeRest)
                    {
                        source = currentSource;
                        minDiffTimeRest = timeRest;
                    }
                }
            }

            return source;
        }
    }
}
