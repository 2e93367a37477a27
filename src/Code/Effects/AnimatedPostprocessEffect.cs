/*
 * Animates an effect's shader parameters between hide and show values. Starting sets the direction
 * forward, and stopping sets it backward and stores the finish callback. Each update moves
 * progress by frame time divided by visibilityChangeTime, then writes interpolated values to the
 * material. The callback fires when progress reaches zero, so the manager releases the effect only
 * after the fade-out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Code.Effects {
    public class AnimatedPostprocessEffect : PostprocessEffect {
        /// <summary>
        /// progress runs from 0 (hidden) to 1 (shown). progressDirection is 1 while showing, -1
        /// while hiding and 0 when idle.
        /// </summary>
        private float progress = 0;
        private float progressDirection;
        private Action onHidden;

        [SerializeField]
        private List<FloatVisibilityParameter> floatVisibilityParameters;

        [SerializeField]
        private List<VectorVisibilityParameter> vectorVisibilityParameters;

        [SerializeField]
        private List<ColorVisibilityParameter> colorVisibilityParameters;

        /// <summary>
        /// Maps progress to the blend factor. The default linear curve passes progress through
        /// unchanged.
        /// </summary>
        [SerializeField]
        private AnimationCurve visibilityChangeDynamic = AnimationCurve.Linear(0, 0, 1, 1);
        [SerializeField]
        private float visibilityChangeTime;

        public override void PostprocessStarted() {
            progressDirection = 1;
        }

        public override void PostprocessStoped(Action onFinish) {
            progressDirection = -1;
            onHidden = onFinish;
        }

        /// <summary>
        /// Stopping partway through a fade-in reverses from the current progress instead of jumping
        /// to shown first.
        /// </summary>
        public override void PostprocessUpdate(Material material) {
            if (progressDirection > 0 && progress < 1) {
                // A time of zero jumps straight to shown. Otherwise, with 0.5 s and 0.02 s frames,
                // each frame adds 0.04, so the fade takes 25 frames.
                progress = visibilityChangeTime == 0 ? 1 : progress + Time.deltaTime / visibilityChangeTime;

                if (progress >= 1) {
                    progressDirection = 0;
                }
            } else if (progressDirection < 0 && progress > 0) {
                progress = visibilityChangeTime == 0 ? 0 : progress - Time.deltaTime / visibilityChangeTime;

                if (progress <= 0) {
                    progressDirection = 0;

                    if (onHidden != null) {
                        // Clearing before invoking means that a new stop requested inside the
                        // callback keeps its own callback.
                        var tmp = onHidden;
                        onHidden = null;
                        tmp();
                    }
                }
            }

            // Runs on every update, even when idle, so the material always holds the current
            // values.
            SetParameterValue(material);
        }

        private void SetParameterValue(Material material) {
            foreach (var param in floatVisibilityParameters) {
                material.SetFloat(param.Name, Mathf.Lerp(param.HideValue, param.ShowValue, visibilityChangeDynamic.Evaluate(progress)));
            }

            foreach (var param in vectorVisibilityParameters) {
                material.SetVector(param.Name, Vector4.Lerp(param.HideValue, param.ShowValue, visibilityChangeDynamic.Evaluate(progress)));
            }

            foreach (var param in colorVisibilityParameters) {
                material.SetColor(param.Name, Color.Lerp(param.HideValue, param.ShowValue, visibilityChangeDynamic.Evaluate(progress)));
            }
        }

        /// <summary>
        /// Each list entry names a shader property and gives the values it takes at progress 0 and
        /// at progress 1.
        /// </summary>
        [Serializable]
        public class FloatVisibilityParameter {
            public string Name;
            public float HideValue;
            public float ShowValue = 1.0f;
        }

        [Serializable]
        public class VectorVisibilityParameter {
            public string Name;
            public Vector4 HideValue = Vector4.zero;
            public Vector4 ShowValue = Vector4.one;
        }

        [Serializable]
        public class ColorVisibilityParameter {
            public string Name;
            public Color HideValue = Color.black;
            public Color ShowValue = Color.white;
        }
    }
}
