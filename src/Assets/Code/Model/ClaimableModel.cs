/*
 * Observable level and state of a claimable item. Update sets both fields inside one lock, so
 * listeners of the update event are notified once. levelChanged fires on its own, and right away,
 * whenever the level actually changes.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;
using System;
using UnityEngine;

namespace Assets.Code.Model
{
    public class ClaimableModel : BaseUpdatableModel
    {
        private int currentLevel;
        private ClaimableModelState state;

        public event Action levelChanged;
        
        /// <summary>
        /// The update event fires on Unlock, after levelChanged has already been raised from inside
        /// the lock.
        /// </summary>
        public void Update(int currentLevel, ClaimableModelState state)
        {
            this.Lock();

            this.State = state;
            this.CurrentLevel = currentLevel;

            this.Unlock();

        }
        
        public int CurrentLevel
        {
            get
            {
                return this.currentLevel;
            }
            set
            {
                if (this.UpdateValue(ref currentLevel, value))
                {
                    if (this.levelChanged != null)
                    {
                        this.levelChanged();
                    }
                }
            }
        }

        public bool IsCompleted
        {
            get { return this.State == ClaimableModelState.COMPLETED; }
        }

        public ClaimableModelState State
        {
            get { return this.state; }
            private set { this.UpdateValue(ref this.state, value); }
        }

        /// <summary>
        /// Compares with Equals, and signals only when the state actually changes.
        /// </summary>
        protected bool UpdateValue(ref ClaimableModelState old, ClaimableModelState value)
        {
            if (!old.Equals(value))
            {
                old = value;

                SignalUpdate();
                return true;
            }

            return false;
        }
    }
}
