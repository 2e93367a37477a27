/*
 * Static front for a SoundManager found in the scene by its tag. Each method forwards its call to
 * that manager and does nothing when no manager is found, so callers need no null checks. The
 * manager is looked up lazily and cached for later calls.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using UnityEngine;

namespace Assets.Code.Utils

{
    public static class Sound
    {
        /// <summary>
        /// Filled by the SoundManager property on the first successful lookup and reused after
        /// that.
        /// </summary>
        private static SoundManager soundManager;

        public static void StopReelSoundMinigame()
        {
            if (SoundManager != null)
            {
                SoundManager.StopReelSound();
            }
        }

        public static void PlayReelSoundMinigame()
        {
            if (SoundManager != null)
            {
                SoundManager.PlayReelSoundMinigame();
            }
        }

        /// <summary>
        /// The pitch modifier is passed through to the manager unchanged.
        /// </summary>
        public static void ModifyReelSound(float pitchModdiffier)
        {
            if (SoundManager != null)
            {
                SoundManager.ModifyReelSound(pitchModdiffier);
            }
        }

        public static void PlaySoundEffect(SoundName soundName, bool loop = false)
        {
            if (SoundManager != null)
            {
                SoundManager.PlaySoundEffect(soundName, loop);
            }
        }

        public static void StopSoundEffect(SoundName soundName)
        {
            if (SoundManager != null)
            {
                SoundManager.StopSoundEffect(soundName);
            }
        }

        public static void PlaySfx(AudioSource audioSource)
        {
            if (SoundManager != null)
            {
                SoundManager.PlaySfx(audioSource);
            }
        }

        private static SoundManager SoundManager
        {
            get
            {
                // Unity's null test is also true for a destroyed component, so a destroyed manager
                // triggers a fresh tag search. While no tagged object exists, every call searches
                // again.
                if (soundManager == null)
                {
                    GameObject soundManagerObject = GameObject.FindGameObjectWithTag("SoundManager");
                    // If the tagged object has no SoundManager component, the cache stays empty
                    // and the next call searches again.
                    if (soundManagerObject != null)
                    {
                        soundManager = soundManagerObject.GetComponent<SoundManager>();
                    }
                }

                return soundManager;
            }
        }
    }
}
