/*
 * Reel-fight phase of the fishing minigame. On creation it reads tuning values from settings and
 * picks a first swim target for the fish. Each frame it recomputes line tension from reel tension
 * and fish force, eases the reel toward the player's input and drains fish HP. It also moves the
 * fish toward its target and updates the combo values. The phase ends in success, moving to
 * pulling in, when HP reaches zero, or in failure, moving to the finished state, when tension
 * leaves the 0 to 1 range outside the warning tutorial.
 */
using System;

using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Model.Minigame;
using UnityEngine;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.MinigameStateMachine
{
    class FightingState : MinigameState
    {
        [SerializeField]
        private float targetReelTension;
        [SerializeField]
        private float reelTensionImpact;
        [SerializeField]
        private float minigameDifficulty;
        [SerializeField]
        private float maxFishSpeed;

        [SerializeField]
        private float startPositionX;
        [SerializeField]
        private float targetPositionX;
        [SerializeField]
        private float startPositionZ;
        [SerializeField]
        private float targetPositionZ;
        [SerializeField]
        private float currentFishSpeed; // in m/s;
        [SerializeField]
        private float swimTime;
        [SerializeField]
        private float distance; // in m;

        private SettingsContentModel settingsModel;
        private float wheelInertia;
        private float rodDamage;

        private float lineMaxTension;
        private float lineTensionTooLowWarningThreshold;
        private float lineTensionTooHighWarningThreshold;

        /// <summary>
        /// The fish's speed is drawn between this floor and maxFishSpeed. A swim leg lasting 5
        /// seconds is cut short and a new target is chosen.
        /// </summary>
        private readonly float MIN_FISH_X_SPEED = 0.05f;
        private readonly float MAX_SWIM_TIME_TO_TARGET = 5f;

        public FightingState() : base(MinigameStateName.FIGHTING)
        {
        }


        protected override void OnCreateState()
        {
            base.OnCreateState();

            Utils.Sound.PlayReelSoundMinigame();

            settingsModel = Content.Settings;

            minigameDifficulty = settingsModel.MinigameDifficulty;

            reelTensionImpact = settingsModel.ReelTensionImpact;
            maxFishSpeed = settingsModel.MaxFightingFishSpeed;

            wheelInertia = settingsModel.MinigameInertia;
            rodDamage = settingsModel.MinigameDamage;

            lineMaxTension = minigame.MinigameLineMax;
            lineTensionTooLowWarningThreshold = settingsModel.MinigameWarningWidth;
            // Warning bands are symmetric around the middle. With a warning width of 0.2, tension
            // below 0.2 warns too low and tension above 0.8 warns too high.
            lineTensionTooHighWarningThreshold = 1f - settingsModel.MinigameWarningWidth;

            DesignateNewTargetPosition();
        }

        /// <summary>
        /// Starts a new swim leg from the fish's current x and z toward a random point in the range
        /// -1 to 1 on each axis. It stores the straight-line distance and resets the elapsed time.
        /// For example, a leg from (0, 0) to (0.6, 0.8) has a distance of 1.
        /// </summary>
        private void DesignateNewTargetPosition()
        {
            currentFishSpeed = UnityEngine.Random.Range(MIN_FISH_X_SPEED, maxFishSpeed);
            startPositionX = minigame.FishPosition.x;
            targetPositionX = UnityEngine.Random.Range(-1f, 1f);
            startPositionZ = minigame.FishPosition.z;
            targetPositionZ = UnityEngine.Random.Range(-1f, 1f);

            float deltaX = targetPositionX - startPositionX;
            float deltaZ = targetPositionZ - startPositionZ;

            distance = Mathf.Sqrt(deltaX * deltaX + deltaZ * deltaZ);
            swimTime = 0f;
        }

        protected override void OnStartState()
        {
            minigame.Update(MinigameStatus.FIGHTING);

            Vector3 fishPosition = minigame.FishPosition;
            // The fish's height is flattened to zero before the fish is registered with the
            // animation controller.
            fishPosition.y = 0f;

            minigame.FishPosition = fishPosition;

            this.Game.FisheryManager.FisheryAnimationController.RegisterFish(Game.FishManager.Fish);

            Utils.Sound.PlaySoundEffect(Enums.SoundName.SOUND_FISH_ALARM, false);
            base.OnStartState();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            // Reel input reaches targetReelTension only while the state is active. It is
            // unregistered on pause.
            Game.FishingManager.RegisterReelTensionChangedListener(OnReelTensionChanged);
        }

        protected override void OnPauseState()
        {
            Game.FishingManager.UnregisterReelTensionChangedListener(OnReelTensionChanged);
            base.OnPauseState();
        }

        /// <summary>
        /// For a rod damage of 10 and a damage modifier of 0.5, the fish loses 15 HP per second.
        /// </summary>
        protected float getDamage()
        {
            return rodDamage * (1 + minigame.DamageModifier);
        }

        protected override void OnUpdate()
        {
            // Blends reel tension and fish force by reelTensionImpact, scales by difficulty over
            // the line maximum and adds 0.5, so balanced forces sit mid-range. For example, an
            // impact of 0.5, reel 2, force 0, difficulty 1 and line max 4 give 0.5 × 2 / 4 + 0.5 =
            // 0.75.
            minigame.LineTension = (reelTensionImpact * minigame.ReelTension + (1f - reelTensionImpact) * minigame.FishForce) * minigameDifficulty / lineMaxTension + .5f;

            float typeSpeed = Content.Settings.ReelTensionPanel == ReelTensionPanelType.Button ? Content.Settings.ButtonReelTypeSpeed : 1f;
            // The reel eases toward the player's target rather than jumping. The button-style
            // tension panel scales the rate by ButtonReelTypeSpeed, and other panels use 1.
            minigame.ReelTension = Mathf.Lerp(minigame.ReelTension, targetReelTension, typeSpeed * wheelInertia * Time.deltaTime);

            // While paused, tension still updates, but HP, movement and combo are frozen.
            if (minigame.IsPaused == false)
            {
                minigame.FishHP -= this.getDamage() * Time.deltaTime;
                swimTime += Time.deltaTime;

                Vector3 fishPosition = minigame.FishPosition;
                // Progress is the distance covered divided by the leg length. It reaches 1 at the
                // target.
                float progress = swimTime * currentFishSpeed / distance;
                fishPosition.x = Mathf.Lerp(startPositionX, targetPositionX, progress);
                fishPosition.z = Mathf.Lerp(startPositionZ, targetPositionZ, progress);

                minigame.FishPosition = fishPosition;

                if (minigame.IsComboActive == true)
                {
                    minigame.ComboMultiplierAccumulator += minigame.ComboGainOfMultiEverySecond * Time.deltaTime;
                    minigame.ComboAccumulator += minigame.ComboAccumulatorGain * Time.deltaTime;
                    minigame.ComboGradientFill += minigame.ComboMultiplierAnimGain * Time.deltaTime;
                }
                else
                {
                    // An inactive combo decays the multiplier by a factor of (1 − decrease ×
                    // deltaTime) each frame. This happens only while the accumulator is positive
                    // and a decrease rate is set.
                    if (minigame.ComboAccumulator > 0f && minigame.ComboDecreaseOfMulti > 0f)
                    {
                        minigame.ComboMultiplierAccumulator = minigame.ComboMultiplierAccumulator * (1 - (minigame.ComboDecreaseOfMulti * Time.deltaTime));
                        minigame.ComboGradientFill -= minigame.ComboMultiplierAnimGain * Time.deltaTime;
                    }

                }

                if (progress >= 1 || swimTime >= MAX_SWIM_TIME_TO_TARGET)
                {
                    DesignateNewTargetPosition();
                }
            }
            minigame.AddFPSMeasure(1 / Time.deltaTime);

            minigame.LineTensionState = GetLineTensionState(minigame.LineTension);

            // Pause is decided after movement, so it takes effect from the next frame. It is true
            // only in the warning tutorial while tension is outside the normal band.
            minigame.IsPaused = minigame.IsWarningTutorial && minigame.LineTensionState != LineTensionState.NORMAL;

            minigame.Updated();
            // HP is checked before tension, so a frame that both kills the fish and breaks the
            // line counts as a success.
            if (minigame.FishHP <= 0f)
            {
                minigame.Finished(MinigameResult.SUCCESS);

                Game.FishingManager.RequestFinishFishing();

                ChangeStateAndRemoveMeFromHistory<PullInState>();
            }
            else if(minigame.LineTension < 0f || minigame.LineTension > 1f)
            {
                // In the warning tutorial an out-of-range tension does not end the fight.
                if(minigame.IsWarningTutorial == false)
                {
                    minigame.Finished(minigame.LineTension < 0f ? MinigameResult.FAILURE_LINE_TENSION_TOO_LOW : MinigameResult.FAILURE_LINE_TENSION_TOO_HIGH);

                    Game.FishingManager.RequestFinishFishing();
                    ChangeStateAndRemoveMeFromHistory<FinishedState>();
                }
            }
        }


        private LineTensionState GetLineTensionState(float lineTension)
        {
            if (lineTension < lineTensionTooLowWarningThreshold)
            {
                return LineTensionState.WARNING_TOO_LOW;
            }

            if (lineTension > lineTensionTooHighWarningThreshold)
            {
                return LineTensionState.WARNING_TOO_HIGH;
            }

            return LineTensionState.NORMAL;
        }

        private void OnReelTensionChanged(float reelTension)
        {
            targetReelTension = reelTension;
        }
    }
}
