/*
 * Shows the player level and an experience bar by implementing the AnimatedLevelElement hooks. The
 * hooks supply the level, the points and the per-level bounds, and receive level and point changes
 * to draw. Experience runs from zero up to the next level's ExpNeeded, or to the current level's
 * ExpNeeded when there is no next level. A looping progress sound starts with StartAnimation and
 * is stopped in StopAnimation or on destroy.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements.StatusBar
{
    public class ExperienceStatusBarElement : AnimatedLevelElement<ExperienceStatusBarElement.k>
    {
        /// <summary>
        /// Snapshot handed to Setup. AllLevels is not read here, and Exp is drawn against
        /// NextLevel's ExpNeeded as the bar maximum.
        /// </summary>
        public class k
        {
            public IEnumerable<LevelContentModel> AllLevels;
            public LevelContentModel CurrentLevel;
            public LevelContentModel NextLevel;
            public int Exp;
        }

        [SerializeField]
        private PlayerLevelElementInjector levelElement;

        [SerializeField]
        private ProgressBar progressBar;

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            levelElement.Component.Setup(model.CurrentLevel.Index);

            progressBar.MinValue = 0;
            // At the last level there is no next level, so the bar caps at the current level's
            // ExpNeeded. With ExpNeeded 500 and Exp 200, the bar sits at 200 of 500.
            progressBar.MaxValue = model.NextLevel != null ? model.NextLevel.ExpNeeded : model.CurrentLevel.ExpNeeded;
            progressBar.CurrentValue = model.Exp;
        }

        protected override int GetLevel(k model)
        {
            return model.CurrentLevel.Index;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // The looping sound is also stopped here, so it cannot keep playing if the bar is
            // destroyed mid-animation.
            Sound.StopSoundEffect(Enums.SoundName.GAIN_XP_PROGRESS_BAR);
        }

        protected override float GetPoints(k model)
        {
            return model.Exp;
        }

        protected override float GetPointsForPreviousLevel(int level)
        {
            // Every level counts from zero, so there is no lower bound to carry over between
            // levels.
            return 0;
        }

        protected override float GetPointsForNextLevel(int level)
        {
            return model.NextLevel != null ? model.NextLevel.ExpNeeded : model.CurrentLevel.ExpNeeded;
        }

        protected override void OnLevelChanged(int previousLevel, int currentLevel)
        {
            // Reads animatedModel instead of model to set the bar maximum and the level badge.
            progressBar.MaxValue = animatedModel.NextLevel != null ? animatedModel.NextLevel.ExpNeeded : animatedModel.CurrentLevel.ExpNeeded;
            levelElement.Component.Setup(animatedModel.CurrentLevel.Index);
        }

        protected override void OnPointsChanged(float points)
        {
            progressBar.CurrentValue = points;
        }

        protected override void StartAnimation(k model, System.Action onFinish)
        {
            base.StartAnimation(model, onFinish);
            // The sound loops until StopAnimation or OnDestroy stops it.
            Sound.PlaySoundEffect(Enums.SoundName.GAIN_XP_PROGRESS_BAR, loop: true);
        }

        protected override void StopAnimation()
        {
            base.StopAnimation();
            Sound.StopSoundEffect(Enums.SoundName.GAIN_XP_PROGRESS_BAR);
        }
    }
}
