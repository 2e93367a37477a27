/*
 * Per-tooltip settings in which each value is an Option that can fall back to the matching field
 * of the scene-wide default TooltipOptions. Default finds a DefaultTooltipOptions component in the
 * scene on first use and caches it in a static field. Nested classes group the size-animation and
 * blende settings, so each group resolves against the same group in the defaults.
 */
using Dallato.Options;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    [Serializable]
    public class TooltipOptions
    {
        /// <summary>
        /// Cached by Default after the first FindObjectOfType lookup.
        /// </summary>
        private static DefaultTooltipOptions defaultOptions = null;

        #region Types

        [Serializable]
        private class TooltipAnimationTypeOption : Option<TooltipAnimationType> { }

        public enum TooltipAnimationType
        {
            Size
        }


        [Serializable]
        public class TooltipSizeAnimationOptions
        {
            [SerializeField]
            private FloatOption showTime;
            [SerializeField]
            private FloatOption hideTime;
            [SerializeField]
            private Vector3Option visibleSize;
            [SerializeField]
            private Vector3Option invisibleSize;
            [SerializeField]
            private CurveOption showCurve;
            [SerializeField]
            private CurveOption hideCurve;

            public float ShowTime
            {
                get
                {
                    // Returns the local value or, as the fallback, the same private field of the
                    // default instance; private access works because both are the same class.
                    return showTime.GetValue( Default.sizeAnimation.showTime );
                }
            }
            public float HideTime
            {
                get
                {
                    return hideTime.GetValue( Default.sizeAnimation.hideTime );
                }
            }
            public Vector3 VisibleSize
            {
                get
                {
                    return visibleSize.GetValue( Default.sizeAnimation.visibleSize );
                }
            }
            public Vector3 InvisibleSize
            {
                get
                {
                    return invisibleSize.GetValue( Default.sizeAnimation.invisibleSize );
                }
            }
            public AnimationCurve ShowCurve
            {
                get
                {
                    return showCurve.GetValue( Default.sizeAnimation.showCurve );
                }
            }
            public AnimationCurve HideCurve
            {
                get
                {
                    return hideCurve.GetValue( Default.sizeAnimation.hideCurve );
                }
            }
        }


        [Serializable]
        public class TooltipBlendeOptions
        {
            [SerializeField]
            private BoolOption generateBlende = new BoolOption();
            [SerializeField]
            private BoolOption colorizeGeneratedBlende = new BoolOption();
            [SerializeField]
            private ColorOption generatedBlendeColor = new ColorOption();

            /// <summary>
            /// Tell, whether animation can freely generate blende object.
            /// If set to true, animation generates blende by itself.
            /// </summary>
            public bool GenerateBlende
            {
                get
                {
                    // Blende values fall back through the default instance's Blende property to
                    // its fields.
                    return generateBlende.GetValue( Default.Blende.generateBlende );
                }
            }
            public bool ColorizeGeneratedBlende
            {
                get
                {
                    return colorizeGeneratedBlende.GetValue( Default.Blende.colorizeGeneratedBlende );
                }
            }
            public Color GeneratedBlendeColor
            {
                get
                {
                    return generatedBlendeColor.GetValue( Default.Blende.generatedBlendeColor );
                }
            }
        }
        #endregion


        #region TooltipOptions params
        [SerializeField]
        private TooltipAnimationTypeOption animationType;
        public TooltipAnimationType AnimationType
        {
            get
            {
                // The default argument is evaluated before GetValue runs, so every getter reads
                // Default even when a local value is set; without a DefaultTooltipOptions in the
                // scene that access throws a NullReferenceException.
                return animationType.GetValue( Default.animationType );
            }
        }

        [SerializeField]
        private TooltipSizeAnimationOptions sizeAnimation;
        public TooltipSizeAnimationOptions SizeAnimation
        {
            get
            {
                // SizeAnimation and Blende return the nested group itself, and its own getters do
                // the fallback value by value.
                return sizeAnimation;
            }
        }

        [SerializeField]
        private FloatOption restTime;
        public float RestTime
        {
            get
            {
                return restTime.GetValue( Default.restTime );
            }
        }

        [SerializeField]
        private TooltipBlendeOptions blende;
        public TooltipBlendeOptions Blende
        {
            get
            {
                return blende;
            }
        }


        [Serializable]
        private class HideOnStartTypeOption : Option<HideOnStartType> { }
        public enum HideOnStartType
        {
            Awake,
            Start
        }

        [SerializeField]
        private HideOnStartTypeOption hideOnStart;

        public HideOnStartType HideOnStart
        {
            get
            {
                return hideOnStart.GetValue( Default.hideOnStart );
            }
        }
        #endregion

        public static TooltipOptions Default
        {
            get
            {
                if (defaultOptions == null)
                {
                    // Looked up again whenever the cached reference compares equal to null, which
                    // for a Unity object also covers one that has been destroyed.
                    defaultOptions = UnityEngine.Object.FindObjectOfType<DefaultTooltipOptions>();
                }

                return defaultOptions.Options;
            }
        }
    }
}
