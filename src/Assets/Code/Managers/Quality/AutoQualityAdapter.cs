/*
 * Measures the frame rate while attached and nudges the quality level up or down through a
 * QualityAdapter until it settles. Setup must be called first; before it, Update does nothing.
 * Level reads and writes go to the QualityManager, but the stability and flickering counters live
 * only in this component and start from zero. When the adapter reports stable, the caller's
 * callback runs and the component removes itself.
 */
using Assets.Code.Enums;
using Assets.Code.Utils.Logging;
using Assets.Code.Model.Content;
using UnityEngine;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Player;

namespace Assets.Code.Managers.Quality
{
    public class AutoQualityAdapter : MonoBehaviour, IAdaptable<QualityLevel>
    {
        private QualityAdapter adapter;
        private QualityManager manager;
        private System.Action onStable;

        private int numberOfDataPoints;
        private float currentAverageFps;

        private QualityAdaptContentModel settings;

        public AutoQualityAdapter(QualityManager manager, System.Action onStable)
        {

        }

        public void Setup(QualityManager manager, ContentModel content, QualityAdaptContentModel settings, System.Action onStable)
        {
            this.manager = manager;
            this.onStable = onStable;
            this.settings = settings;
            // The range is limited to neighbouring levels that share the current level's
            // AssetBundleVariant, so adaptation never moves to a level with a different variant.
            adapter = new QualityAdapter(this, settings.RequiredStabilityLevel,
                new System.Action(OnAdapterStabilized),
                GetMinLevel(content),
                GetMaxLevel(content));

            Set = true;
        }

        QualityLevel GetMinLevel(ContentModel content)
        {
            // Walks down while the next lower level has the same bundle variant and stops at index
            // 0. For example, if the current level and the two below it share a variant but the
            // third below does not, the result is two below.
            int result = (int)Level;
            string bundle = content.GetQualityLevel(Level).AssetBundleVariant;
            for (; result > 0; result--)
            {
                if (bundle != content.GetQualityLevel((QualityLevel)(result - 1)).AssetBundleVariant)
                    break;
            }
            return (QualityLevel)result;
        }

        QualityLevel GetMaxLevel(ContentModel content)
        {
            int result = (int)Level;
            string bundle = content.GetQualityLevel(Level).AssetBundleVariant;
            // Mirror of GetMinLevel: walks up and stops at FANTASTIC.
            for (; result < (int)QualityLevel.FANTASTIC; result++)
            {
                if (bundle != content.GetQualityLevel((QualityLevel)(result + 1)).AssetBundleVariant)
                    break;
            }
            return (QualityLevel)result;
        }

        private void OnAdapterStabilized()
        {
            if (onStable != null)
                onStable();
            // Removing the component ends the per-frame sampling in Update.
            Destroy(this);
        }

        public int Flickering { get; set; }
        public bool LastMoveWasDown { get; set; }

        public QualityLevel Level
        {
            get { return manager.QualityLevel; }
            set { manager.SetQualityLevel(value); }
        }

        public int Stability { get; set; }

        void Update()
        {
            if (!Set)
                return;
            // Each frame adds one sample, the instantaneous FPS taken from that frame's duration.
            UpdateCumulativeAverageFPS(1f / Time.deltaTime);
        }

        private bool Set { get; set; }

        private void UpdateCumulativeAverageFPS(float newFPS)
        {
            numberOfDataPoints++;
            // Running mean kept without storing samples: samples 30 then 60 give 30, then 30 + (60
            // - 30) / 2 = 45.
            currentAverageFps += (newFPS - currentAverageFps) / numberOfDataPoints;
            if (numberOfDataPoints >= NumberOfSamplesToAdopt)
                Adopt();
        }

        private void Adopt()
        {
            if (currentAverageFps < LowerFPSThreshold)
                adapter.DecreaseLevel();
            else if (currentAverageFps > UpperFPSThreshold)
                adapter.IncreaseLevel();
            else
                adapter.KeepLevel();

            // Resetting starts a fresh window, so each decision uses only the most recent
            // NumberOfSamplesToAdopt frames.
            numberOfDataPoints = 0;
            currentAverageFps = 0;
        }

        public int NumberOfSamplesToAdopt
        {
            get
            {
                return settings.NumberOfSamplesToAdopt;
            }
        }

        public float LowerFPSThreshold
        {
            get
            {
                return settings.LowerFPSThreshold;
            }
        }

        public float UpperFPSThreshold
        {
            get
            {
                // Follows the target frame rate set for the current level. With a target of 60 and
                // an offset of 5, quality rises only when the average is above 55.
                return manager.TargetFPS - settings.UpperTargetFPSMaxOffset;
            }
        }
    }
}
