/*
 * Animates a shop slot into an enlarged preview and back. Setup records the slot's current
 * position and scale and blocks input. It then runs position, scale and alpha tweens that move and
 * enlarge the slot's preview root onto the anchor, fade in the background, fade out the price and
 * fade in the payment area; OnShown unlocks input once they complete. Close can be reached from a
 * background tap, the slot's hidePreview event or OnNextHidden with forceClose. It tweens
 * everything back to the recorded values, and OnHidden restores the slot and runs any queued
 * callbacks. The slot's Before/After preview methods bracket each transition so the slot can track
 * its own state.
 */
using Dallato;
using Dallato.Input.Events;
using System;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ShopElementPreview : MonoBehaviour
    {
        [SerializeField]
        private Widget anchor;
        [SerializeField]
        private Widget background;

        [SerializeField]
        private Vector2 anchorPivot = new Vector2 ( 0.5f, 0.5f );
        [SerializeField]
        private Vector2 elementPivot = new Vector2 ( 0.5f, 0.5f );

        [SerializeField]
        private float showTime = 0.3f;
        [SerializeField]
        private float hideTime = 0.3f;

        [SerializeField]
        private float scaleFactor = 1.7f;

        [SerializeField]
        private AnimationCurve showDynamic;
        [SerializeField]
        private AnimationCurve hideDynamic;


        /// <summary>
        /// True from the start of Setup until the end of OnHidden, so it stays true for the whole
        /// hide animation.
        /// </summary>
        private bool isShown = false;
        public bool IsShown
        {
            get
            {
                return this.isShown;
            }
        }

        /// <summary>
        /// Set while the hide tweens run so repeated Close calls (for example a background tap plus
        /// a hidePreview event) start only one hide.
        /// </summary>
        private bool isDuringHide = false;

        /// <summary>
        /// The background's configured colour; its alpha is the fade-in target in Setup, since
        /// Awake zeroes the live alpha.
        /// </summary>
        private Color initColor;

        /// <summary>
        /// Captured in Setup and used by Close as the tween targets that return the preview root to
        /// where it started.
        /// </summary>
        private Vector3 initScale;
        private Vector3 initPosition;
        private Vector3 initPricePosition;
        private Vector3 hidePricePosition;
        private Vector3 initPaymentsPosition;
        private Vector3 hidePaymentPosition;

        private IShopItemSlot slot;

        /// <summary>
        /// Callbacks queued by OnNextHidden; OnHidden invokes them once and then clears the field.
        /// </summary>
        private Action hidden;

        /// <summary>
        /// The background starts fully transparent and inactive, and any tap on it closes the
        /// preview.
        /// </summary>
        private void Awake ( )
        {
            this.initColor = this.background.Color;
            this.background.Color = ColorHelper.GetWithAlpha ( this.background.Color, 0f );
            this.background.gameObject.SetActive ( false );

            Util.GetGestureHandlers(this.background.gameObject).tap.Add(this.OnBackgroundTaped);
        }

        /// <summary>
        /// Must run before Close, OnNextHidden or Slot are used, because they all read the slot
        /// stored here.
        /// </summary>
        public void Setup ( IShopItemSlot slot )
        {
            this.slot = slot;
            slot.BeforePreviewShown();

            // Each Increament is paired with one tween whose completion callback is Decreament,
            // and OnRelease registers the follow-up that waits on that count.
            Semaphore semahore = new Semaphore(0);

            this.isShown = true;

            this.slot.PaymentRoot.gameObject.SetActive(true);
            this.background.gameObject.SetActive ( true );

            Root.GetInstance ( ).BlockInput ( );

            this.initPosition = this.slot.PreviewRoot.transform.position;
            this.initScale = this.slot.PreviewRoot.transform.localScale;
            this.initPricePosition = slot.PriceRoot.GetLocalPosition();
            this.hidePricePosition = Vector3.Lerp(new Vector3(0, 0, 100), initPricePosition, 0.1f);
            this.initPaymentsPosition = slot.PaymentRoot.GetLocalPosition();
            this.hidePaymentPosition = Vector3.Lerp(new Vector3(0, 0, 100), initPaymentsPosition, 0.1f);

            semahore.Increament();
            // The target is computed now from the preview root's current world bounds, so it
            // depends on where the slot sits when Setup is called.
            TweenManager.Main.Add(this.slot.PreviewRoot, semahore.Decreament, new PositionTween(TweenPositionMode.DallatoGlobal, this.GetTargetPosition(slot), this.showTime, true, this.showDynamic.Evaluate));
            semahore.Increament();
            // For example, an initScale of (1, 1, 1) with the default scaleFactor of 1.7 tweens to
            // (1.7, 1.7, 1.7).
            TweenManager.Main.Add(this.slot.PreviewRoot, semahore.Decreament, new ScaleTween(TweenScaleMode.Local, this.scaleFactor * this.initScale, this.showTime, true, this.showDynamic.Evaluate));

            semahore.Increament();
            TweenManager.Main.Add(this.background, semahore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, this.initColor.a, this.showTime, true, this.showDynamic.Evaluate));

            semahore.Increament();
            // The price fades out with the hide timing and curve even though this is the show
            // transition.
            TweenManager.Main.Add(this.slot.PriceRoot, semahore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 0, this.hideTime, true, this.hideDynamic.Evaluate));

            semahore.Increament();
            // Alpha is forced to 0 first so the fade to 1 starts from transparent; the colour is
            // also reset to white.
            slot.PaymentRoot.Color = ColorHelper.GetWithAlpha(Color.white, 0);
            TweenManager.Main.Add(slot.PaymentRoot, semahore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 1, this.hideTime, true, this.hideDynamic.Evaluate));

            semahore.OnRelease(true, this.OnShown);
            // Removing the handler before adding it keeps a single subscription if Setup runs
            // again for the same slot.
            this.slot.hidePreview -= this.Close;
            this.slot.hidePreview += this.Close;
        }

        public void OnNextHidden ( Action hidden)
        {
            this.OnNextHidden(false, hidden);
        }

        /// <summary>
        /// When no preview is shown the callback runs at once; otherwise it waits for OnHidden, and
        /// forceClose starts the hide immediately.
        /// </summary>
        public void OnNextHidden(bool forceClose, Action hidden)
        {
            if (this.isShown)
            {
                this.hidden += hidden;
                if (forceClose)
                {
                    this.Close();
                }
            }
            else
            {
                hidden();
            }
        }

        public void Close()
        {
            if (!this.isDuringHide)
            {
                this.isDuringHide = true;
                Root.GetInstance().BlockInput();
                // OnShown deactivated PriceRoot after fading it out; it is reactivated only for
                // buyable items so its fade back to alpha 1 is visible.
                this.slot.PriceRoot.gameObject.SetActive(this.slot.Model.IsBuyable);
                this.slot.BeforePreviewHide();
                // Unsubscribing here means a second hidePreview during the hide does not call
                // Close again.
                this.slot.hidePreview -= this.Close;

                Semaphore semaphore = new Semaphore(0);

                semaphore.Increament();
                TweenManager.Main.Add(this.slot.PreviewRoot, semaphore.Decreament, new PositionTween(TweenPositionMode.DallatoGlobal, this.initPosition, this.hideTime, true, this.hideDynamic.Evaluate));
                semaphore.Increament();
                TweenManager.Main.Add(this.slot.PreviewRoot, semaphore.Decreament, new ScaleTween(TweenScaleMode.Local, this.initScale, this.hideTime, true, this.hideDynamic.Evaluate));

                semaphore.Increament();
                TweenManager.Main.Add(background, semaphore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 0, this.hideTime, true, this.hideDynamic.Evaluate));

                semaphore.Increament();
                TweenManager.Main.Add(this.slot.PriceRoot, semaphore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 1, this.hideTime, true, this.hideDynamic.Evaluate));

                semaphore.Increament();
                TweenManager.Main.Add(slot.PaymentRoot, semaphore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 0, this.hideTime, true, this.hideDynamic.Evaluate));

                semaphore.OnRelease(this.OnHidden);
            }
        }

        /// <summary>
        /// Returns the world position that aligns the preview's pivot point with the anchor's pivot
        /// point. Example: if the preview's pivot point is at (2, 1) and the anchor's is at (0, 0),
        /// the difference (-2, -1) is added to the current position.
        /// </summary>
        private Vector3 GetTargetPosition ( IShopItemSlot slot )
        {
            Bounds elementWorldBounds = slot.PreviewRoot.volume.GetWorldBounds ( slot.PreviewRoot.transform );
            Vector2 elementPosition = Util.GetPosition ( elementWorldBounds, this.elementPivot );

            // The anchor point is measured from the preview root's own volume placed at the
            // anchor's transform, not from the anchor widget's size.
            Bounds anchorWorldBounds = slot.PreviewRoot.volume.GetWorldBounds ( this.anchor.transform );
            Vector2 anchorPosition = Util.GetPosition ( anchorWorldBounds, this.anchorPivot );

            Vector3 difference = ( Vector3 ) anchorPosition - ( Vector3 ) elementPosition;

            Vector3 targetPosition = slot.PreviewRoot.transform.position + difference;

            // Depth comes from the anchor rather than from the offset, so the enlarged preview
            // takes the anchor's z.
            targetPosition.z = this.anchor.transform.position.z;

            return targetPosition;
        }

        /// <summary>
        /// PriceRoot has faded to alpha 0 by now and is deactivated; Close reactivates it before
        /// fading it back.
        /// </summary>
        private void OnShown ( )
        {
            Root.GetInstance().UnlockInput();
            this.slot.AfterPreviewShown ( );
            slot.PriceRoot.gameObject.SetActive(false);
        }

        private bool OnBackgroundTaped ( TapInfo to )
        {
            this.Close();

            return true;
        }

        /// <summary>
        /// Runs after the hide tweens complete and undoes what Setup and OnShown changed before
        /// reporting back to the slot.
        /// </summary>
        private void OnHidden ( )
        {
            this.isDuringHide = false;
            this.background.gameObject.SetActive ( false );

            Root.GetInstance().UnlockInput();
            this.slot.PaymentRoot.SetLocalPosition ( this.initPaymentsPosition );
            this.slot.PaymentRoot.gameObject.SetActive(false);
            this.slot.AfterPreviewHide ( );

            // Cleared before the queued callbacks run, so a callback that calls OnNextHidden again
            // is invoked immediately instead of being queued.
            this.isShown = false;

            if (this.hidden != null)
            {
                this.hidden ( );
                this.hidden = null;
            }
        }

        public IShopItemSlot Slot
        {
            get { return this.slot; }
        }
    }
}
