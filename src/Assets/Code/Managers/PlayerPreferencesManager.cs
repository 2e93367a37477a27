/*
 * Keeps device-local player preferences in a file named "config". It loads them when the game
 * starts and writes them back whenever they raise their update event. A missing or unreadable file
 * is replaced by fresh defaults, which are saved at once. Quality level, adaptation counters and
 * language are exposed as pass-through properties over the loaded PlayerPreferences. While the
 * stored quality is not yet stabilized, quality changes made through QualityLevel go through a
 * QualityAdapter that uses this manager as its IAdaptable, so the stability and flickering
 * counters are stored with the preferences.
 */
using UnityEngine;
using Assets.Code.Enums;
using System;
using System.Runtime.Serialization;
using Assets.Code.Model;
using Assets.Code.Utils.Logging;
using Assets.Code.Managers.Quality;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Content;
using Random = System.Random;
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Manager responsible for game preferences - which are stored on device, not internet. For example quality settings are stored in this model.
    /// </summary>
    public class PlayerPreferencesManager : AbstractGameManager, IAdaptable<QualityLevel>
    {
        private const String TAG = "PlayerPreferencesManager";

        private static readonly String FILE_PATH = "config";

        private PlayerPreferences preferences;

        private QualityAdapter qualityLevelAdapter;

        public PlayerPreferencesManager() { }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            if(FileUtils.FileExists(FILE_PATH))
            {
                try
                {
                    // Only a SerializationException falls back to new defaults; any other
                    // exception type is not caught here.
                    preferences = FileUtils.LoadFromFile<PlayerPreferences>(FILE_PATH);
                }
                catch (SerializationException e)
                {
                    Log.Exception(gameObject, TAG, "Loading PlayerPreferences serialization exception", e);
                    CreateNewPlayerPreferences();
                }
            }
            else
            {
                CreateNewPlayerPreferences();
            }
            // Subscribing before ApplyPatches means any update raised while patching is saved as
            // well.
            preferences.update += OnPlayerPreferencesUpdated;
            preferences.ApplyPatches();
        }


        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            if (!IsQualityStabilized)
            {
                // No stable callback is passed, so only the persisted Stability later decides
                // IsQualityStabilized; the maximum stays at the default FANTASTIC.
                qualityLevelAdapter = new QualityAdapter(this, RequiredStabilityLevel, null, QualityLevel.FASTEST);
            }
        }


        private void OnPlayerPreferencesUpdated()
        {
            FileUtils.SaveToFile(preferences, FILE_PATH);
        }

        private void CreateNewPlayerPreferences()
        {
            preferences = new PlayerPreferences();
            OnPlayerPreferencesUpdated();
        }

        public PlayerPreferences Preferences
        {
            get { return preferences; }
        }

        public QualityLevel QualityLevel
        {
            // Quality is stored as the enum's name string, so the value written by SetQualityLevel
            // is parsed back here.
            get { return (QualityLevel)Enum.Parse(typeof(QualityLevel), preferences.QualityLevel); }
            set
            {
                // With the adapter present, each assignment is counted: the same level as stored
                // adds one to Stability, while a different level resets it to zero and may raise
                // Flickering.
                if (qualityLevelAdapter != null)
                    qualityLevelAdapter.SetLevel(value);
                else SetQualityLevel(value);
            }
        }

        public bool IsInitialized { get { return preferences != null; } }

        public int Flickering { get { return preferences.QualityAdaptationFlickering; } set { preferences.QualityAdaptationFlickering = value; } }

        public int Stability { get { return preferences.QualityAdaptationStability; } set { preferences.QualityAdaptationStability = value; } }

        public bool LastMoveWasDown { get { return preferences.QualityAdaptationLastChangeWasDown; } set { preferences.QualityAdaptationLastChangeWasDown = value; } }

        /// <summary>
        /// The interface setter writes directly instead of using QualityLevel, because the
        /// adapter's SetLevel assigns Level and would otherwise call back into itself.
        /// </summary>
        QualityLevel IAdaptable<QualityLevel>.Level { get { return QualityLevel; } set { SetQualityLevel(value); } }

        private void SetQualityLevel(QualityLevel level)
        {
            preferences.QualityLevel = level.ToString();
        }

        public bool IsQualityStabilized
        {
            get { return Stability >= RequiredStabilityLevel; }
        }

        public int RequiredStabilityLevel
        {
            get { return Content.Settings.QualityAdapt.RequiredStabilityLevel; }
        }
        
        public string Language
        {
            get
            {
                return preferences.Language;
            }

            set
            {
                preferences.Language = value;
            }
        }
    }
}
