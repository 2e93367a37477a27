/*
 * Applies the game's quality level to Unity's quality settings and frame rate cap, and announces
 * each change through qualityLevelChanged. When the game model is ready, it picks the saved level,
 * or a level based on GPU memory if none is saved. If the saved level is not yet stabilized, it
 * attaches an AutoQualityAdapter once loading completes. That adapter drives SetQualityLevel, and
 * its stable callback writes the settled level back to the player preferences. The device
 * information properties read straight from Unity's SystemInfo, Screen and Application.
 */
using UnityEngine;
using Assets.Code.Enums;
using System;
using Assets.Code.Managers.Quality;
using Assets.Code.Utils.Logging;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Manager responisble for notyfing about change in quality settings.
    /// </summary>
    public class QualityManager : AbstractGameManager
    {
        private const String TAG = "QualityManager";

        [SerializeField]
        private QualityLevel qualityLevel;

        public event Action<QualityLevel> qualityLevelChanged;

        public QualityManager() { }

        public void IncreaseQualityLevel()
        {
            if (qualityLevel < QualityLevel.FANTASTIC)
                SetQualityLevel(qualityLevel + 1);
        }

        public void DecreaseQualityLevel()
        {
            if (qualityLevel > QualityLevel.FASTEST)
                SetQualityLevel(qualityLevel - 1);
        }

        public QualityLevel QualityLevel { get { return qualityLevel; } }
        public override void OnGameModelAvailable()
        { 
            base.OnGameModelAvailable();
            // Needs the preferences already loaded. A stored NONE means no level has been chosen
            // yet, so the GPU memory check decides.
            SetQualityLevel(Game.PlayerPreferencesManager.QualityLevel == QualityLevel.NONE ? ChooseQualityBasedOnDeviceScore() : Game.PlayerPreferencesManager.QualityLevel);
            if (!Game.PlayerPreferencesManager.IsQualityStabilized)
                Game.SplashScreenManager.RegisterOnLoadingComplete(InitQualityAdapter);
            else
            {
                Log.Info(this, TAG, "Player prefernce quality is stabilized");
            }
        }

        void InitQualityAdapter()
        {
            Log.Info(this, TAG, "add AutoQualityAdapter ");
            gameObject.AddComponent<AutoQualityAdapter>().Setup(this, Content, Content.Settings.QualityAdapt, OnQualityStabilized);
        }

        protected override void OnDestroy()
        {
            qualityLevelChanged = null;
            base.OnDestroy();
        }

        internal void SetQualityLevel(QualityLevel qualityLevel)
        {
            Log.Info(this, TAG, "quality level changed. Current quality level " + qualityLevel.ToString());
            // The enum value is cast directly to a Unity quality index, so QualityLevel's order
            // must match the project's quality settings list; true also applies changes Unity
            // treats as expensive.
            QualitySettings.SetQualityLevel((int)qualityLevel, true);
            // Changing the frame rate cap also moves AutoQualityAdapter's upper FPS threshold,
            // which is derived from TargetFPS.
            SetTargetFrameRate(qualityLevel);
            this.qualityLevel = qualityLevel;
            if (qualityLevelChanged != null)
                qualityLevelChanged(qualityLevel);
        }

        private void SetTargetFrameRate(QualityLevel qualityLevel)
        {
            Application.targetFrameRate = Content.GetQualityLevel(qualityLevel).TargetFrameRate;
        }

        /// <summary>
        /// Auto set quality level based on graphics card ram.
        /// </summary>

        void AutoChooseQualityLevel()
        {
            QualityLevel newQuality = ChooseQualityBasedOnDeviceScore();
            SetQualityLevel(newQuality);
        }

        private QualityLevel ChooseQualityBasedOnDeviceScore()
        {
            int ram = GraphicsMemorySize;
            QualityLevel quality = QualityLevel.FASTEST;
            // Enum.GetValues yields values in ascending order, so levels are tried from the lowest
            // up and the search stops at the first level whose minimum is not met. For example,
            // with 1024 against minimums of 256, 512 and 2048, the second level is chosen; if even
            // the first fails, FASTEST stays.
            foreach (QualityLevel qualityCandidate in Enum.GetValues(typeof(QualityLevel)))
            {
                if (qualityCandidate == QualityLevel.NONE)
                    continue;
                if (ram >= Content.GetQualityLevel(qualityCandidate).MinimalGpuRam)
                    quality = qualityCandidate;
                else break;
            }
            Log.Info(this, TAG, String.Format("Need {0} has {1} = {2} level", Content.GetQualityLevel(quality).MinimalGpuRam, ram, quality));
            return quality;
        }

        public int GraphicsMemorySize
        {
            get { return SystemInfo.graphicsMemorySize; }
        }

        public int GraphicsShaderLevel
        {
            get { return SystemInfo.graphicsShaderLevel; }
        }

        public int ProcessorCount
        {
            get { return SystemInfo.processorCount; }
        }

        public int ProcessorFrequency
        {
            get { return SystemInfo.processorFrequency; }
        }

        public int SystemMemorySize
        {
            get { return SystemInfo.systemMemorySize; }
        }

        public int ScreenWidth { get { return UnityEngine.Screen.width; }
        }

        public int ScreenHeight
        {
            get { return UnityEngine.Screen.height; }
        }

        public int TargetFPS { get { return Application.targetFrameRate; } }

        public void OnQualityStabilized()
        {
            Log.Info(this, TAG, "quality stabilized " + qualityLevel.ToString());
            // Goes through the preferences' own adapter when it exists. Storing the same level as
            // last time adds one to the persisted Stability, while a changed level resets it to
            // zero. Only when that count reaches the required level does a later start skip auto
            // adaptation.
            Game.PlayerPreferencesManager.QualityLevel = qualityLevel;
        }
    }
}
