/*
 * Decides whether one lure's fish may be shown: it is visible only while its lock is open and the
 * player either owns the lure or has caught the fish. Ownership comes from the lure amount, caught
 * state from SetCaught, and activity from assigning FishLock. Each setter recomputes visibility
 * through UpdateValue.
 */
namespace Assets.Code.Model.Player
{
    using Assets.Code.Model.Content.Item;
    using UnityEngine;

    internal class SingleFishVisibilityModel : BaseUpdatableModel
    {
        private LureModel lureModel;
        private bool isVisible;
        private bool isActive;
        private bool isOwned;
        private bool isCaught;
        private LockModel fishLock;

        /// <summary>
        /// Registers itself on the lure. If any lures are held it counts as owned at once;
        /// otherwise it watches lure updates until the amount becomes positive.
        /// </summary>
        public SingleFishVisibilityModel(LureModel lureModel)
        {
            this.lureModel = lureModel;
            lureModel.SetVisibility(this);

            if (lureModel.Amount == 0)
            {
                lureModel.update += this.OnLureUpdate;
            }
            else
            {
                this.SetOwned();
            }
        }

        /// <summary>
        /// Unsubscribes before marking owned, so ownership is set once and the handler stops
        /// running.
        /// </summary>
        private void OnLureUpdate()
        {
            if (this.lureModel.Amount > 0)
            {
                this.lureModel.update -= this.OnLureUpdate;
                this.SetOwned();
            }
        }

        private void SetOwned()
        {
            this.isOwned = true;
            this.SetVisible();
        }

        internal void SetCaught()
        {
            this.isCaught = true;
            this.SetVisible();
        }

        private void SetActive(bool v)
        {
            this.isActive = v;
            this.SetVisible();
        }

        private void SetVisible()
        {
            // Visible = active AND (owned OR caught); for example, a caught fish whose lock is
            // closed stays hidden.
            this.UpdateValue(ref this.isVisible, this.isActive && (this.isOwned || this.isCaught));
        }

        #region Properties

        public bool IsVisible
        {
            get
            {
                return this.isVisible;
            }
        }

        public bool IsActive
        {
            get
            {
                return this.isActive;
            }
        }

        public LockModel FishLock
        {
            get
            {
                return this.fishLock;
            }

            // Assigning a lock sets activity to the inverse of its Locked flag, then recomputes
            // visibility.
            set
            {
                this.fishLock = value;
                this.SetActive(!value.Locked);
            }
        }

        #endregion
    }
}
