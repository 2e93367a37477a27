/*
 * Stores the player's local settings: sound, music, vibration, language, measurement system,
 * quality level and quality adaptation counters. Every setter goes through UpdateValue on the base
 * model. A version number and ApplyPatches migrate older stored preferences by calling public
 * patchToN methods in turn until the version reaches currentVersion.
 */
namespace Assets.Code.Model
{
    using Assets.Code.Enums;
    using System;
    using System.Reflection;

    [Serializable]
    public class PlayerPreferences : BaseUpdatableModel
    {
        private const bool DEFAULT_SOUND_ENABLED = true;
        private const bool DEFAULT_MUSIC_ENABLED = true;
        private const bool DEFAULT_VIBRATIONS_ENABLED = true;
        /// <summary>
        /// Target version for ApplyPatches; adding a migration means raising this value and adding
        /// a public patchToN method.
        /// </summary>
        private const int currentVersion = 1;
        private static readonly string DEFAULT_MEASUREMENT_SYSTEM = MeasurementSystem.METRIC;

        private const string METHOD_NAME_PREFIX = "patchTo";

        private int version;
        private string language;
        private int qualityAdaptationStability;
        private bool qualityAdaptationLastChangeWasDown;
        private int qualityAdaptationFlickering;
        private bool soundEnabled = DEFAULT_SOUND_ENABLED;
        private bool musicEnabled = DEFAULT_MUSIC_ENABLED;
        private bool vibrationsEnabled = DEFAULT_VIBRATIONS_ENABLED;
        private string measurementSystem = DEFAULT_MEASUREMENT_SYSTEM;
        /// <summary>
        /// Stored as the enum member's name string.
        /// </summary>
        private string qualityLevel = Assets.Code.Enums.QualityLevel.NONE.ToString();

        public PlayerPreferences()
        {
        }

        /// <summary>
        /// Each pass raises Version first and then looks up "patchTo" plus the new number, so from
        /// version 0 it calls patchTo1. Type.GetMethod(string) finds only public methods; a missing
        /// method is skipped, but the version still advances. A newly created instance starts at 0,
        /// so it is patched too.
        /// </summary>
        public void ApplyPatches()
        {
            while (this.Version < currentVersion)
            {
                MethodInfo method = this.GetType().GetMethod(METHOD_NAME_PREFIX + (++this.Version));
                if (method != null)
                {
                    method.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// Resets sound and music to their defaults, with both setters run between Lock and Unlock
        /// of the base model.
        /// </summary>
        public void patchTo1()
        {
            this.Lock();
            this.SoundEnabled = DEFAULT_SOUND_ENABLED;
            this.MusicEnabled = DEFAULT_MUSIC_ENABLED;
            this.Unlock();
        }

        #region Properties

        public int Version
        {
            get
            {
                return this.version;
            }

            set
            {
                this.UpdateValue(ref this.version, value);
            }
        }

        public bool SoundEnabled
        {
            get
            {
                return this.soundEnabled;
            }

            set
            {
                this.UpdateValue(ref this.soundEnabled, value);
            }
        }

        public string MeasuremementSystem
        {
            set
            {
                this.UpdateValue(ref this.measurementSystem, value);
            }

            get
            {
                return this.measurementSystem;
            }
        }

        public bool VibrationsEnabled
        {
            set
            {
                this.UpdateValue(ref this.vibrationsEnabled, value);
            }

            get
            {
                return this.vibrationsEnabled;
            }
        }

        public bool MusicEnabled
        {
            set
            {
                this.UpdateValue(ref this.musicEnabled, value);
            }

            get
            {
                return this.musicEnabled;
            }
        }

        public string Language
        {
            set
            {
                this.UpdateValue(ref this.language, value);
            }

            get
            {
                return this.language;
            }
        }

        public string QualityLevel
        {
            set
            {
                this.UpdateValue(ref this.qualityLevel, value);
            }

            get
            {
                return this.qualityLevel;
            }
        }

        public int QualityAdaptationStability
        {
            set
            {
                this.UpdateValue(ref this.qualityAdaptationStability, value);
            }

            get
            {
                return this.qualityAdaptationStability;
            }
        }

        public bool QualityAdaptationLastChangeWasDown
        {
            set
            {
                this.UpdateValue(ref this.qualityAdaptationLastChangeWasDown, value);
            }

            get
            {
                return this.qualityAdaptationLastChangeWasDown;
            }
        }

        public int QualityAdaptationFlickering
        {
            set
            {
                this.UpdateValue(ref this.qualityAdaptationFlickering, value);
            }

            get
            {
                return this.qualityAdaptationFlickering;
            }
        }

        #endregion

    }
}
