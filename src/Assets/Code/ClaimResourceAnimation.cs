/*
 * Plays the "resource collected" effect: copies of a currency icon fly from a source widget to a
 * target widget, staggered in time. Options are chosen by amount from inspector lists, each entry
 * backed by a default set for its currency. Every copy runs a wait tween and then a position
 * tween, and destroys itself when done. A counter sized to the copy count fires the finish
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Dallato;
using Dallato.Options;
using UnityEngine;

namespace Assets.Code
{
    public class ClaimResourceAnimation: MonoBehaviour
    {
        private static ClaimResourceAnimation instance = null;

        public static ClaimResourceAnimation Instance 
        {
            get 
            {
				// Lazily finds the scene instance and caches it. Returns null if none exists.
				if (instance == null)
                {
					instance = FindObjectOfType<ClaimResourceAnimation>();
				}
				return instance;
			}
        }

        [SerializeField] ResourceAnimationOptions defaultSCOptions;
        [SerializeField] List<ResourceAnimationDefinition> scOptions;
        [SerializeField] ResourceAnimationOptions defaultHCOptions;
        [SerializeField] List<ResourceAnimationDefinition> hcOptions;
        [SerializeField] Widget hcPrefab;
        [SerializeField] Widget scPrefab;

        public void Animate(ResourceType resource, int amount, Widget initWidget, Window window)
        {
            Animate(resource, amount, initWidget, window, () => { });
        }

        public void Animate(ResourceType resource, int amount, Widget initWidget, Window window, Action onFinish)
        {
            // The status bar's soft-currency target is used for SOFT_CURRENCY and the
            // hard-currency target for every other type.
            Animate(resource, amount, initWidget, resource == ResourceType.SOFT_CURRENCY ? window.StatusBar.TargetAnimationSC : window.StatusBar.TargetAnimationHC, onFinish);
        }

        public void Animate(ResourceType resource, int amount, Widget initWidget, Widget targetWidget, Action onFinish)
        {
            var options = GetOptions(resource, amount);

            var currentDelay = options.InitDelay;

            // The counter starts at the element count and is decremented once per finished copy.
            // onFinish is tied to its release.
            var sem = new Semaphore(options.ElementsAmount);

            sem.OnRelease(onFinish);

            for (int i = 0; i < options.ElementsAmount; i ++)
            {
                Widget widget = CreateWidget(resource, initWidget);
                widget.gameObject.SetActive(false);

                // Copies stay hidden during their wait tween and appear only when the position
                // tween starts. The null check covers a copy already destroyed with its parent.
                TweenManager.Main.Add( widget, evt => {
                    if (evt.Type == TweenEventType.TweenStarted && evt.Target is PositionTween) widget.gameObject.SetActive(true);
                    if (evt.Type == TweenEventType.ListFinished) {
                        if (widget != null) Destroy( widget.gameObject );
                        sem.Decreament();
                    }
                }, new WaitTween( currentDelay ), new PositionTween( TweenPositionMode.DallatoGlobal, targetWidget.transform.position, options.MoveTime, true, options.DynamicCurve.Evaluate )
                );

                // Staggers start times. With InitDelay 0.2 and DelayBetweenElements 0.1, three
                // copies start moving at 0.2, 0.3 and 0.4 seconds.
                currentDelay += options.DelayBetweenElements;
            }
        }

        /// <summary>
        /// Picks the definition with the highest MinimalAmount not above amount. With thresholds 10
        /// and 100, amount 50 gets the 10 entry, and amount 5 falls back to the default options.
        /// </summary>
        private ResourceAnimationOptions GetOptions(ResourceType resourceType, int amount)
        {
            if (resourceType == ResourceType.SOFT_CURRENCY)
            {
                var optionsDefinition = scOptions.Where( o => amount >= o.MinimalAmount ).OrderBy( o => o.MinimalAmount ).LastOrDefault();
                return optionsDefinition != null ? optionsDefinition.Options : defaultSCOptions;
            }
            else
            {
                var optionsDefinition = hcOptions.Where( o => amount >= o.MinimalAmount ).OrderBy( o => o.MinimalAmount ).LastOrDefault();
                return optionsDefinition != null ? optionsDefinition.Options : defaultHCOptions;
            }
        }

        /// <summary>
        /// Links every option set to its currency's default. Each default is linked to itself.
        /// Property getters dereference baseOptions, so reading options before Awake throws.
        /// </summary>
        private void Awake()
        {
            defaultSCOptions.SetupBase( defaultSCOptions );
            scOptions.ForEach( o => o.Options.SetupBase( defaultSCOptions ) );
            defaultHCOptions.SetupBase( defaultHCOptions );
            hcOptions.ForEach( o => o.Options.SetupBase( defaultHCOptions ) );
        }

        /// <summary>
        /// Only hard and soft currency have prefabs. Any other type leaves prefab null and throws
        /// at Instantiate.
        /// </summary>
        private Widget CreateWidget(ResourceType resourceType, Widget initWidget)
        {
            Widget prefab = null;
            switch (resourceType)
            {
                case ResourceType.HARD_CURRENCY:
                    prefab = hcPrefab;
                    break;
                case ResourceType.SOFT_CURRENCY:
                    prefab = scPrefab;
                    break;
            }
            var gameObject = UnityEngine.Object.Instantiate(prefab.gameObject) as GameObject;
            // Resetting the local transform places the copy exactly on the source widget before it
            // flies off.
            gameObject.transform.parent = initWidget.transform;
            gameObject.transform.localPosition = Vector3.zero;
            gameObject.transform.localRotation = Quaternion.identity;
            gameObject.transform.localScale = Vector3.one;

            var widget = gameObject.GetComponent<Widget>();
            widget.Revalidate();

            return widget;
        }

        [Serializable]
        public class ResourceAnimationOptions
        {
            private ResourceAnimationOptions baseOptions;

            [SerializeField] private IntOption elementsAmount = new IntOption();
            /// <summary>
            /// Each getter passes the base set's matching option to GetValue, so an entry can leave
            /// a value unset and use its currency default.
            /// </summary>
            public int ElementsAmount { get { return elementsAmount.GetValue( baseOptions.elementsAmount ); } }

            [SerializeField] private FloatOption initDelay = new FloatOption();
            public float InitDelay { get { return initDelay.GetValue( baseOptions.initDelay ); } }

            [SerializeField] private FloatOption delayBetweenElements = new FloatOption();
            public float DelayBetweenElements { get { return delayBetweenElements.GetValue( baseOptions.delayBetweenElements ); } }

            [SerializeField] private CurveOption dynamicCurve = new CurveOption();
            public AnimationCurve DynamicCurve { get { return dynamicCurve.GetValue( baseOptions.dynamicCurve ); } }

            [SerializeField] private FloatOption moveTime = new FloatOption();
            public float MoveTime { get { return moveTime.GetValue( baseOptions.moveTime ); } }

            public void SetupBase(ResourceAnimationOptions options)
            {
                this.baseOptions = options;
            }
        }

        [Serializable]
        public class ResourceAnimationDefinition
        {
            [SerializeField] private int minimalAmount;
            public int MinimalAmount { get { return this.minimalAmount; } }
            [SerializeField] private ResourceAnimationOptions options;
            public ResourceAnimationOptions Options { get { return this.options; } }
        }
    }
}
