/*
 * Runs a tooltip's show and hide cycle as a four-state machine, where the animation's completion
 * callbacks OnShown and OnHidden advance the state. Callers store models with a Setup method and
 * then call Show. The model-changed hooks fire at most once per setup, either at the next accepted
 * Show or at once if the tooltip is already visible. An optional blende, assigned or generated as
 * a child, is shown and hidden with the tooltip and calls Hide when clicked. Each phase runs a
 * virtual hook first, then the matching public delegate.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    /// <summary>
    /// Awake and Start also run in the editor because of this attribute, which is why HideOnStart
    /// branches on Application.isPlaying.
    /// </summary>
    [ExecuteInEditMode]
    public class TooltipElement : MonoBehaviour
    {
        /// <summary>
        /// Hidden is the first member, so a fresh component starts Hidden; Showing and Hidding last
        /// until the animation callback reports the end.
        /// </summary>
        private enum State
        {
            Hidden,
            Hidding,
            Showing,
            Shown
        }

        [SerializeField]
        private TooltipOptions options;

        [SerializeField]
        private Gui.StateSwitches.ToggleStateSwitch toggleStateSwitch;

        [SerializeField]
        private Gui.StateSwitches.ElementVisibilityStateSwitch visibilityStateSwitch;

        [SerializeField]
        private FullscreenBlendeElement customBlende;

        private State state;

        /// <summary>
        /// Each delegate is invoked with this tooltip right after the matching virtual hook;
        /// OnSetup follows OnModelChanged.
        /// </summary>
        public Dallato.OrderedDelegate<TooltipElement> OnSetup = new Dallato.OrderedDelegate<TooltipElement>();
        public Dallato.OrderedDelegate<TooltipElement> BeforeShow = new Dallato.OrderedDelegate<TooltipElement>();
        public Dallato.OrderedDelegate<TooltipElement> AfterShow = new Dallato.OrderedDelegate<TooltipElement>();
        public Dallato.OrderedDelegate<TooltipElement> BeforeHide = new Dallato.OrderedDelegate<TooltipElement>();
        public Dallato.OrderedDelegate<TooltipElement> AfterHide = new Dallato.OrderedDelegate<TooltipElement>();

        /// <summary>
        /// Built on first use from options.AnimationType; only the Size type yields an animation,
        /// and any other type leaves it null.
        /// </summary>
        private TooltipElementAnimation _animation;
        private TooltipElementAnimation animation
        {
            get
            {
                if(_animation == null)
                {
                    _animation = CreateAnimation();
                }
                return _animation;
            }
        }

        private FullscreenBlendeElement _blende;
        /// <summary>
        /// A serialized customBlende wins and gets Hide subscribed to its click once, when it is
        /// first cached; otherwise one is generated if the options ask for it. With neither, this
        /// stays null and the check repeats on each access.
        /// </summary>
        private FullscreenBlendeElement blende
        {
            get
            {
                if(_blende == null && customBlende != null)
                {
                    _blende = customBlende;
                    _blende.clicked += Hide;
                }
                else if(_blende == null && options.Blende.GenerateBlende)
                {
                    _blende = CreateBlende();
                }
                return _blende;
            }
        }

        /// <summary>
        /// Models keyed by name; the typed getters search the values, the named getters the keys.
        /// </summary>
        private Dictionary<string, object> model = new Dictionary<string, object>();
        /// <summary>
        /// True once the current models have been announced; every Setup call resets it so the next
        /// announcement goes out.
        /// </summary>
        private bool modelChangedNoticed;
        /// <summary>
        /// Real time when the last Hide started, used with options.RestTime to refuse an immediate
        /// re-show.
        /// </summary>
        private float lastHideTime = -1;
        /// <summary>
        /// Set when Show arrives during a hide; OnHidden then calls Show again.
        /// </summary>
        private bool showAfterHide;

        public void SetupNamedModels(params KeyValuePair<string, object>[] models)
        {
            model.Clear();
            for(int i = 0; i < models.Length; i++)
            {
                model.Add(models[i].Key, models[i].Value);
            }
            OnModelSetup();
        }

        /// <summary>
        /// Keys are model0, model1 and so on by position, so two models of the same type stay
        /// apart, but typed lookups return only one of them.
        /// </summary>
        public void SetupModels(params object[] models)
        {
            model.Clear();
            for(int i = 0; i < models.Length; i++)
            {
                model.Add("model" + i, models[i]);
            }
            OnModelSetup();
        }

        public void Setup(object model)
        {
            this.model.Clear();
            this.model.Add("model", model);
            OnModelSetup();
        }

        /// <summary>
        /// Returns the first stored value that is a T, in dictionary enumeration order; null values
        /// never match, and with several matches the winner depends on that order.
        /// </summary>
        public T GetModelWithDefaultValue<T>(T defaultValue)
        {
            object m = model.Values.FirstOrDefault(e => e is T);
            return m != null ? (T)m : defaultValue;
        }

        public T GetModel<T>()
        {
            return (T)model.Values.First(e => e is T);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name and InvalidCastException when the stored
        /// value is not a T.
        /// </summary>
        public T GetModel<T>(string name)
        {
            return (T)model[name];
        }

        public T GetModelWithDefaultValue<T>(string name, T defaultValue)
        {
            object m;
            if(model.TryGetValue(name, out m))
            {
                return (T)m;
            }
            return defaultValue;
        }

        public object GetModelWithDefaultValue<T>(string name, object defaultValue)
        {
            return GetModelWithDefaultValue(name, defaultValue);
        }

        public object GetModel(string name)
        {
            return GetModel<object>(name);
        }

        /// <summary>
        /// Returns false when already showing or shown, or before the rest time after the last Hide
        /// has passed: with RestTime 0.5 and a hide at 10.0 s, Show at 10.3 s is refused. During a
        /// hide it only queues a re-show and still returns true.
        /// </summary>
        public bool Show()
        {
            showAfterHide = false;
            if(state == State.Showing || 
               state == State.Shown || 
               Time.realtimeSinceStartup < lastHideTime + options.RestTime)
            {
                return false;
            }

            if(state == State.Hidding)
            {
                showAfterHide = true;
            }
            else
            {
                state = State.Showing;
                MakeVisible(true);
                NotifyShowStarted();
                animation.Show(OnShown);
            }

            // Runs on both paths, so models set while hidden are announced once Show is accepted.
            NotifyModelChanged();
            return true;
        }

        public void Hide()
        {
            if(state == State.Hidden || state == State.Hidding)
            {
                return;
            }
            // Stamped at hide start, so the rest time counts from here; a queued re-show from
            // OnHidden is still refused if the hide animation finished sooner than RestTime.
            lastHideTime = Time.realtimeSinceStartup;
            state = State.Hidding;
            NotifyHideStarted();
            animation.Hide(OnHidden);
            // Hides the blende now; MakeVisible(false) in OnHidden hides it again once the
            // animation ends.
            if(blende != null)
            {
                blende.Hide();
            }
        }

        protected virtual void Awake()
        {
            if(options.HideOnStart == TooltipOptions.HideOnStartType.Awake)
            {
                HideOnStart();
            }
        }

        protected virtual void Start()
        {
            if(options.HideOnStart == TooltipOptions.HideOnStartType.Start)
            {
                HideOnStart();
            }
        }

        /// <summary>
        /// In play mode this acts only while still Hidden, so a Show issued before Awake or Start
        /// is not undone; it deactivates the object and fires the hide-finished hooks. In the
        /// editor only the animation is reset, and the object stays active.
        /// </summary>
        private void HideOnStart()
        {
            if(Application.isPlaying)
            {
                if(state == State.Hidden)
                {
                    MakeVisible(false);
                    NotifyHideFinished();
                    animation.InitInvisible();
                }
            }
            else
            {
                animation.InitInvisible();
            }
        }

        private void OnShown()
        {
            state = State.Shown;
            NotifyShowFinished();
        }

        /// <summary>
        /// Sets the state to Hidden before the queued Show, so that Show starts a fresh cycle.
        /// </summary>
        private void OnHidden()
        {
            state = State.Hidden;
            MakeVisible(false);
            NotifyHideFinished();

            if(showAfterHide)
            {
                Show();
            }
        }

        /// <summary>
        /// Activates the object first so the blende and switches are updated on an active
        /// hierarchy, and deactivates it last only when hiding.
        /// </summary>
        private void MakeVisible(bool visible)
        {
            gameObject.SetActive(true);
            if(blende != null)
            {
                if(visible)
                {
                    blende.Show();
                }
                else
                {
                    blende.Hide();
                }
            }
            if(toggleStateSwitch != null)
            {
                toggleStateSwitch.Switch(visible);
            }
            if(visibilityStateSwitch != null)
            {
                visibilityStateSwitch.Visible = visible;
            }
            if(!visible)
            {
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// A setup while visible announces the new models at once; while hidden, the announcement
        /// waits for Show.
        /// </summary>
        private void OnModelSetup()
        {
            modelChangedNoticed = false;

            if(state == State.Shown || state == State.Showing)
            {
                NotifyModelChanged();
            }
        }

        private void NotifyModelChanged()
        {
            if(modelChangedNoticed)
                return;

            modelChangedNoticed = true;

            OnModelChanged();
            OnSetup.Invoke(this);
        }

        protected virtual void OnDestroy()
        {
            // If OnHidden still runs after this, it will not start a queued Show.
            showAfterHide = false;
        }

        private void StartShowAnimation()
        {

        }

        private TooltipElementAnimation CreateAnimation()
        {
            switch(options.AnimationType)
            {
                case TooltipOptions.TooltipAnimationType.Size:
                    return new TooltipElementSizeAnimation(this, options);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds a child on the tooltip's layer with a collider-enabled, auto-resizing widget so
        /// it can take clicks, optionally tints a white sprite with the configured colour, and adds
        /// the blende element wired to Hide.
        /// </summary>
        private FullscreenBlendeElement CreateBlende()
        {
            var blendeGo = new GameObject("tooltipBlende_ " + name);
            blendeGo.transform.parent = transform;
            blendeGo.transform.localPosition = Vector3.zero;
            blendeGo.layer = gameObject.layer;

            var blendeWidget = blendeGo.AddComponent<Dallato.AnchoredWidget>();
            blendeWidget.isColliderEnabled = true;
            blendeWidget.isColliderAutoResizeEnabled = true;
            blendeWidget.Revalidate();

            if(options.Blende.ColorizeGeneratedBlende)
            {
                var blendeSpriteText = blendeGo.AddComponent<Dallato.SpriteQuadContent>();
                blendeSpriteText.Sprite = Resources.Load<Sprite>("white");
                blendeSpriteText.Color = options.Blende.GeneratedBlendeColor;
                blendeSpriteText.SuppressMask();
            }
            blendeWidget.Revalidate();

            var blende = blendeGo.AddComponent<FullscreenBlendeElement>();
            blende.clicked += Hide;
            blende.PersistGlobalZ = true;

            return blende;
        }

        private void NotifyShowStarted()
        {
            OnShowStarted();
            BeforeShow.Invoke(this);
        }

        private void NotifyShowFinished()
        {
            OnShowFinished();
            AfterShow.Invoke(this);
        }

        private void NotifyHideStarted()
        {
            OnHideStarted();
            BeforeHide.Invoke(this);
        }

        private void NotifyHideFinished()
        {
            OnHideFinished();
            AfterHide.Invoke(this);
        }

        protected virtual void OnModelChanged()
        {
            //nothing to do
        }

        protected virtual void OnShowStarted()
        {
            //nothing to do
        }

        protected virtual void OnShowFinished()
        {
            //nothing to do
        }

        protected virtual void OnHideStarted()
        {
            //nothing to do
        }

        protected virtual void OnHideFinished()
        {
            //nothing to do
        }
    }
}
