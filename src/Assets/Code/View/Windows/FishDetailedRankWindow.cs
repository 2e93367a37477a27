/*
 * Shows one fish's detailed ranking: the best entry, the player's own entry and a virtual list of
 * all entries, then animates them into place. Calls must run in this order: Setup, then
 * SetupInitialPosition or SetupStandardInitialPosition, then SetupRanking. Setup hides the
 * elements and records where the player element rests. The position setup moves both elements away
 * from their laid-out spots. SetupRanking fills the data and, after a short wait, starts
 * DoAnimate. DoAnimate fades in the backdrop and blocks input while three animations run, and
 * input is unlocked once all three report back.
 */
namespace Assets.Code.View.Windows
{
    using System;

    using Assets.Code.Gui;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Ranking;
    using Assets.Code.View.Elements;

    using UnityEngine;

    using Widget = Dallato.Widget;
    using Assets.Code.Utils;

    public class FishDetailedRankWindow : Window, Dallato.ISetupable<string>
    {
        [SerializeField]
        private Dallato.VirtualElementGroup virtualGroup;

        [SerializeField]
        private FishDetailedRankElement elementPrefab;

        [SerializeField]
        private FishDetailedRankElementInjector playerElementInjector;

        [SerializeField]
        private FishRankThumbailElementInjector mainElementInjector;

        [SerializeField]
        private Dallato.Mask mask;

        [SerializeField]
        private Dallato.VirtualElementShowAnimation showAnimation;

        [SerializeField]
        private Widget blende;

        [SerializeField]
        private float mainElementMoveTime = 0.5f;

        [SerializeField]
        private AnimationCurve animationDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        [SerializeField]
        private float blendeFadeInTime = 0.3f;

        [SerializeField]
        private float playerElementMoveTime = 0.5f;

        [SerializeField]
        private AnimationCurve playerAnimationDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        /// <summary>
        /// Both stay null until SetupInitialPosition runs, and AnimateMainElement only tweens when
        /// both are set. AnimatePlayerElement overwrites targetPosition, so DoAnimate must start
        /// the main element's tween first.
        /// </summary>
        private Vector3? initialPosition;

        private Vector3? targetPosition;

        /// <summary>
        /// The player element's resting position, which AnimatePlayerElement moves it back to.
        /// </summary>
        private Vector3 targetPlayerElementPosition;

        /// <summary>
        /// True from the moment input is blocked until OnAnimationFinished runs; OnDestroy reads it
        /// to know whether it still owes an UnlockInput.
        /// </summary>
        public bool isDuringAnimation = false;

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Without this, destroying the window mid-animation would leave input blocked, because
            // OnAnimationFinished would never run.
            if (isDuringAnimation)
            {
                Dallato.Root.GetInstance().UnlockInput();
            }
        }

        public void Setup(string fishId)
        {
            mainElementInjector.gameObject.SetActive(false);
            playerElementInjector.gameObject.SetActive(false);
            blende.gameObject.SetActive(false);
            playerElementInjector.gameObject.SetActive(false);

            // Recorded before SetupInitialPosition shifts the element, so the later tween can
            // return it here.
            this.targetPlayerElementPosition = this.playerElementInjector.Component.transform.position;
        }

        public void SetupInitialPosition(Vector3 position)
        {
            this.targetPosition = this.mainElementInjector.Component.transform.position;
            // Only x and y come from the argument, and the element keeps its own depth: position
            // (2, 3, 9) with element z of -5 gives (2, 3, -5).
            this.initialPosition = new Vector3(position.x, position.y, this.mainElementInjector.Component.transform.position.z);
            this.mainElementInjector.Component.transform.position = this.initialPosition.Value;

            this.targetPlayerElementPosition = this.playerElementInjector.Component.transform.position;
            // Starts the player element 0.2 units below its resting spot; AnimatePlayerElement
            // slides it back up.
            this.playerElementInjector.Component.transform.position += new Vector3(0, -0.2f, 0);
        }

        public void SetupStandardInitialPosition()
        {
            // Starts the main element 0.5 units to the right of its laid-out spot, so the
            // animation slides it left into place.
            this.SetupInitialPosition(this.mainElementInjector.Component.transform.position + new Vector3(0.5f, 0, 0));
        }

        public void SetupRanking(SingleFishRankingModel ranking)
        {
            this.playerElementInjector.Component.Setup(ranking.Me);
            // With no best entry, the main element's Setup is skipped and it keeps whatever it
            // showed before.
            if (ranking.Best != null)
            {
                this.mainElementInjector.Component.Setup(ranking.Best);
            }
            this.virtualGroup.AddWithSetupable(
                this.elementPrefab,
                ranking.Ranking,
                null);
            // Each time the group reports its elements managed, the mask is enabled again.
            virtualGroup.OnElementsManaged.Add(
                g =>
                {
                    this.mask.EnableThisMask();
                });
            this.virtualGroup.NotifyElementListChanged();
            mainElementInjector.gameObject.SetActive(true);
            playerElementInjector.gameObject.SetActive(true);
            playerElementInjector.gameObject.SetActive(true);

            // A WaitTween on this object delays the animation by 0.25 s after the elements are
            // activated.
            Wait(0.25f, this.DoAnimate);
        }

        private void DoAnimate()
        {
            // Counts three completions: the main element tween, the list show animation and the
            // player element tween each call Decreament once.
            var sem = new Semaphore(3);

            AnimateBlende();
            this.isDuringAnimation = true;
            Dallato.Root.GetInstance().BlockInput();
            // When no initial position was set, AnimateMainElement calls this callback at once, so
            // the count still reaches zero.
            AnimateMainElement(sem.Decreament);
            this.showAnimation.OnAnimationFinished.Add(true, g => sem.Decreament());
            AnimatePlayerElement(sem.Decreament);
            // Registered last, after all three decrements are wired; it unlocks input and clears
            // isDuringAnimation.
            sem.OnRelease(true, this.OnAnimationFinished);
        }

        private void Wait(float time, Action onFinish)
        {
            TweenManager.Main.Add(this.gameObject, onFinish, new WaitTween(time));
        }

        private void AnimateBlende()
        {
            // The authored alpha becomes the fade target: the backdrop is set to 0, shown, and
            // then tweened up to that alpha over blendeFadeInTime.
            var initialAlpha = TweenValue.GetDallatoWidgetColor(this.blende).a;
            TweenValue.SetDallatoWidgetAlpha(this.blende, 0);
            this.blende.gameObject.SetActive(true);
            TweenManager.Main.Add(this.blende, new AlphaTween(TweenColorMode.DallatoWidget, initialAlpha, this.blendeFadeInTime, true, TweenDynamic.SoftExpire));
        }

        private void OnAnimationFinished()
        {
            Dallato.Root.GetInstance().UnlockInput();
            this.isDuringAnimation = false;
        }

        private void AnimateMainElement(Action onFinish)
        {
            if (this.initialPosition.HasValue && this.targetPosition.HasValue)
            {
                // Depth is taken from the element's current z, so only x and y are animated.
                this.targetPosition = new Vector3(this.targetPosition.Value.x, this.targetPosition.Value.y, this.mainElementInjector.Component.transform.position.z);
                this.mainElementInjector.Component.DisableShowFullRankButton();
                TweenManager.Main.Add(this.mainElementInjector.Component.gameObject, onFinish, new PositionTween(TweenPositionMode.DallatoGlobal, this.targetPosition.Value, this.mainElementMoveTime, true, this.animationDynamic.Evaluate));
            }
            else
            {
                if (onFinish != null)
                {
                    onFinish();
                }
            }
        }

        private void AnimatePlayerElement(Action onFinish)
        {
            // Keeps the element's current z and targets the recorded x and y.
            this.targetPosition = new Vector3(this.targetPlayerElementPosition.x, this.targetPlayerElementPosition.y, this.playerElementInjector.Component.transform.position.z);

            TweenManager.Main.Add(this.playerElementInjector.Component.gameObject, onFinish, new PositionTween(TweenPositionMode.DallatoGlobal, this.targetPosition.Value, this.playerElementMoveTime, true, this.playerAnimationDynamic.Evaluate));
        }
    }
}
