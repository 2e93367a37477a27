/*
 * Animates a level-and-points display from its current values to those of a new model, one level
 * at a time, frame by frame in Update. StartAnimation picks the first sub-target: the target
 * points when the level does not change, otherwise the boundary of the current level in the
 * direction of travel. Each step interpolates points along a curve and reports them through
 * OnPointsChanged. When a segment ends, the level moves by one and OnLevelChanged fires, until the
 * last segment reaches the target and AnimatedElement's finish callback runs. Subclasses supply
 * the level, the points and the level boundaries.
 */
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public abstract class AnimatedLevelElement<T> : AnimatedElement<T> where T : class
    {
        [SerializeField]
        float fullLevelAnimationTime;

        [SerializeField]
        float minAnimationTime;

        [SerializeField]
        bool useCustomAnimationDynamic;

        [SerializeField]
        bool useCustomSubanimationDynamic;

        [SerializeField]
        AnimationCurve customAnimationDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        [SerializeField]
        AnimationCurve customSubanimationDynamic = TweenDynamic.GenerateCurve(TweenDynamic.LinearAccelerate, 0.1f);

        int currentLevel;
        float currentPoints;

        /// <summary>
        /// Update advances the animation only while this is set, and StopAnimation clears it.
        /// </summary>
        bool animate;

        int targetLevel;
        float targetPoints;

        int subtargetLevel;
        float subtargetPoints;

        float animationTime;
        float fullAnimationTime;

        Action onAnimationFinished;

        float initPoints;

        /// <summary>
        /// Set once the segment in progress ends at the target points on the target level.
        /// </summary>
        bool isLastPart;

        private AnimationCurve defaultAnimationCurve;
        private AnimationCurve defaultSubanimationCurve;

        protected T animatedModel;

        protected override void OnModelChanged()
        {
            // Records the level and points of a model applied without animation, which are the
            // starting values for the next animation.
            currentLevel = GetLevel(model);
            currentPoints = GetPoints(model);
        }

        protected override void StartAnimation(T model, Action onFinish)
        {
            animatedModel = model;
            targetLevel = GetLevel(model);
            targetPoints = GetPoints(model);

            if (targetLevel == currentLevel)
            {
                subtargetLevel = targetLevel;
                subtargetPoints = targetPoints;
                isLastPart = true;
            }
            else if (targetLevel < currentLevel)
            {
                subtargetLevel = currentLevel - 1;
                subtargetPoints = GetPointsForPreviousLevel(currentLevel);
                isLastPart = false;
            }
            else if (targetLevel > currentLevel)
            {
                subtargetLevel = currentLevel + 1;
                subtargetPoints = GetPointsForNextLevel(currentLevel);
                isLastPart = false;
            }

            initPoints = currentPoints;

            animate = true;
            animationTime = 0;

            // The duration scales with the distance in points relative to the width of the current
            // level: 50 points on a level 200 points wide, with fullLevelAnimationTime 2, give 0.5
            // seconds. A level of zero or negative width uses minAnimationTime.
            float levelPoints = GetPointsForNextLevel(currentLevel) - GetPointsForPreviousLevel(currentLevel);
            fullAnimationTime = levelPoints > 0
                ? Mathf.Abs(targetPoints - currentPoints) / levelPoints * fullLevelAnimationTime
                : minAnimationTime;

            if (fullAnimationTime < minAnimationTime) fullAnimationTime = minAnimationTime;

            onAnimationFinished = onFinish;
        }

        protected override void StopAnimation()
        {
            animate = false;
        }

        private void Update()
        {
            if (animate)
            {
                AnimationStep();
            }
        }

        private void AnimationStep()
        {
            bool action = false;

            animationTime += Time.deltaTime;

            // The last frame of a segment is clamped, so the curve is evaluated at exactly 1 and
            // the segment ends on its sub-target.
            if (animationTime >= fullAnimationTime)
            {
                animationTime = fullAnimationTime;

                action = true;
            }

            float pointsTime = animationTime / fullAnimationTime;

            // Interpolates from initPoints toward subtargetPoints, with the curve shaping progress
            // across the segment.
            currentPoints = Mathf.Lerp(initPoints, subtargetPoints, CurrentCurve.Evaluate(pointsTime));

            OnPointsChanged(currentPoints);

            if (action)
            {
                animationTime = 0;

                // Still more than one level below the target: the level advances and the next
                // segment runs to the new level's upper boundary, continuing from the current
                // points.
                if (subtargetLevel < targetLevel)
                {
                    currentLevel++;
                    subtargetLevel++;

                    initPoints = currentPoints;
                    subtargetPoints = GetPointsForNextLevel(currentLevel);

                    OnLevelChanged(currentLevel - 1, currentLevel);

                }
                else if (subtargetLevel > targetLevel)
                {
                    currentLevel--;
                    subtargetLevel--;

                    initPoints = currentPoints;
                    subtargetPoints = GetPointsForPreviousLevel(currentLevel);

                    OnLevelChanged(currentLevel + 1, currentLevel);
                }
                else
                {
                    // Trace from level 1 to 3: the first segment ends at level 1's upper boundary,
                    // the branch above moves to level 2 and runs to its upper boundary, and this
                    // branch then enters level 3 and runs the final segment to targetPoints.
                    if (!isLastPart)
                    {
                        isLastPart = true;
                        int previousLevel = currentLevel;
                        currentLevel = subtargetLevel;

                        subtargetPoints = targetPoints;

                        // Points restart at the boundary GetPointsForPreviousLevel gives for the
                        // level just entered, and this jump is reported before the level change.
                        currentPoints = GetPointsForPreviousLevel(currentLevel);
                        initPoints = currentPoints;

                        OnPointsChanged(currentPoints);

                        OnLevelChanged(previousLevel, currentLevel);
                    }
                    else
                    {
                        currentPoints = targetPoints;

                        OnPointsChanged(currentPoints);

                        animate = false;

                        // Hands control back to AnimatedElement, which applies the animated model.
                        onAnimationFinished();
                    }
                }
            }
        }

        protected virtual void OnLevelChanged(int previousLevel, int currentLevel)
        {

        }

        protected virtual void OnPointsChanged(float points)
        {

        }

        protected abstract int GetLevel(T model);
        protected abstract float GetPoints(T model);

        protected abstract float GetPointsForPreviousLevel(int level);
        protected abstract float GetPointsForNextLevel(int level);

        protected virtual AnimationCurve CreateDefaultAnimationCurve()
        {
            return TweenDynamic.GenerateCurve(TweenDynamic.SoftExpire, 0.1f);
        }

        protected virtual AnimationCurve CreateDefaultSubanimationCurve()
        {
            return TweenDynamic.GenerateCurve(TweenDynamic.LinearAccelerate, 0.1f);
        }

        /// <summary>
        /// Built on first use, so a subclass override of CreateDefaultAnimationCurve is used.
        /// </summary>
        private AnimationCurve DefaultAnimationCurve
        {
            get
            {
                if (defaultAnimationCurve == null)
                {
                    defaultAnimationCurve = CreateDefaultAnimationCurve();
                }
                return defaultAnimationCurve;
            }
        }
        private AnimationCurve DefaultSubanimationCurve
        {
            get
            {
                if (defaultSubanimationCurve == null)
                {
                    defaultSubanimationCurve = CreateDefaultSubanimationCurve();
                }
                return defaultSubanimationCurve;
            }
        }

        private AnimationCurve CurrentCurve
        {
            get
            {
                // The main curve shapes the segment that ends on the target level, and earlier
                // level-crossing segments use the subanimation curve.
                if (subtargetLevel == targetLevel)
                {
                    return useCustomAnimationDynamic ? customAnimationDynamic : DefaultAnimationCurve;
                }
                else
                {
                    return useCustomSubanimationDynamic ? customSubanimationDynamic : DefaultSubanimationCurve;
                }
            }
        }
    }
}
