/*
 * Holds per-instance carousel settings whose getters take a fallback from one scene-wide default
 * component. Each getter passes the matching field of DefaultOptions.Options into the serialized
 * option's GetValue, which decides between its own value and that fallback. The default component
 * is found lazily with FindObjectOfType and cached in a static field, so every instance shares one
 * lookup. The nested skip-frame class sends its defaults to the same shared component.
 */
using UnityEngine;
using System;

namespace Dallato
{
    [Serializable]
    public class CarouselAlikeBehaviourOptions
    {

        /// <summary>
        /// Static, so the cached default is shared by all instances; it stays null until the first
        /// getter runs.
        /// </summary>
        private static DefaultCarouselAlikeBehaviourOptions defaultOptions;
        private static DefaultCarouselAlikeBehaviourOptions DefaultOptions
        {
            get
            {
                // Unity's overloaded == also reports a destroyed component as null, so a destroyed
                // cached default triggers a fresh search. If the scene has no default component,
                // the search runs again on every access.
                if (defaultOptions == null)
                {
                    defaultOptions = UnityEngine.Object.FindObjectOfType<DefaultCarouselAlikeBehaviourOptions>();
                }
                return defaultOptions;
            }
        }

        [SerializeField]
        Options.FloatOption maxDistance = new Options.FloatOption();
        /// <summary>
        /// DefaultOptions is resolved on every read, even when the option's own value wins, so a
        /// default component must exist before any getter is read.
        /// </summary>
        public float MaxDistance { get {return maxDistance.GetValue(DefaultOptions.Options.maxDistance); } }

        [SerializeField]
        Options.BoolOption useResize = new Options.BoolOption();
        public bool UseResize { get {return useResize.GetValue(DefaultOptions.Options.useResize); } }


        [SerializeField]
        Options.FloatOption resizeFactor = new Options.FloatOption();
        public float ResizeFactor { get {return resizeFactor.GetValue(DefaultOptions.Options.resizeFactor); } }


        [SerializeField]
        Options.CurveOption resizeDynamic = new Options.CurveOption();
        public AnimationCurve ResizeDynamic { get {return resizeDynamic.GetValue(DefaultOptions.Options.resizeDynamic); } }

        [SerializeField]
        Options.Vector2Option pivot = new Options.Vector2Option();
        public Vector2 Pivot { get {return pivot.GetValue(DefaultOptions.Options.pivot); } }

        [SerializeField]
        Options.BoolOption useRotation = new Options.BoolOption();
        public bool UseRotation { get {return useRotation.GetValue(DefaultOptions.Options.useRotation); } }


        [SerializeField]
        Options.CurveOption rotationDynamic = new Options.CurveOption();
        public AnimationCurve RotationDynamic { get {return rotationDynamic.GetValue(DefaultOptions.Options.rotationDynamic); } }

        [SerializeField]
        Options.FloatOption zExpansion = new Options.FloatOption();
        public float ZExpansion { get {return zExpansion.GetValue(DefaultOptions.Options.zExpansion); } }


        [SerializeField]
        Options.BoolOption resizeOnUpdate = new Options.BoolOption();
        public bool ResizeOnUpdate { get {return resizeOnUpdate.GetValue(DefaultOptions.Options.resizeOnUpdate); } }

        [SerializeField]
        CustomSkipFrameOptimization skipFrameOptimization = new CustomSkipFrameOptimization();
        /// <summary>
        /// Exposes the nested subclass through its base type, so callers never see which default
        /// source it uses.
        /// </summary>
        public Options.SkipFrameOptimization SkipFrameOptimization { get { return skipFrameOptimization; } }

        [Serializable]
        class CustomSkipFrameOptimization: Options.SkipFrameOptimization
        {
            /// <summary>
            /// Redirects the base class's defaults to the skip-frame settings of the shared scene
            /// default.
            /// </summary>
            protected override Options.SkipFrameOptimization DefaultOptions { get { return CarouselAlikeBehaviourOptions.DefaultOptions.Options.SkipFrameOptimization; } }
        }

    }

}
