/*
 * Moves the lure between parents as fishing proceeds. It sits on the rod bone at rest and on the
 * line bone during a minigame. Once released or in the water, it goes back to its original parent,
 * hidden. Awake must record that original parent before SetupRodBone reparents the lure, or the
 * rod bone would be taken as the default. AttachToLine acts only while a minigame is registered. A
 * failed minigame, or FinishMinigame, returns the lure to the rod.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Minigame;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
    public class LureAnimationController : MonoBehaviour
    {
        /// <summary>
        /// Parent captured in Awake; Detach returns the lure here.
        /// </summary>
        private Transform defaultTransform;
        
        private Transform rodLureBoneTransform;
        private Transform lineLureBoneTransform;
        private MinigameModel minigame;

        public void SetupRodBone(Transform rodLureBoneTransform)
        {
            this.rodLureBoneTransform = rodLureBoneTransform;
            AttachToRod();
        }

        public void SetupLineBone(Transform lineLureBoneTransform)
        {
            this.lineLureBoneTransform = lineLureBoneTransform;
        }

        /// <summary>
        /// Subscribes to status changes; FinishMinigame removes the listener again.
        /// </summary>
        public void StartMinigame(MinigameModel minigame)
        {
            this.minigame = minigame;
            minigame.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
        }

        public void ReleaseFromRod()
        {
            Detach();
        }

        public void OnLineFellIntoWater()
        {
            Detach();            
        }

        /// <summary>
        /// A second call does nothing, since minigame is already null.
        /// </summary>
        public void FinishMinigame()
        {
            if (minigame != null)
            {
                minigame.UnregisterOnStatusChangeListener(OnMinigameStatusChanged);
                minigame = null;
                AttachToRod();
            }
        }
        
        private void Awake()
        {
            defaultTransform = transform.parent;
        }

        private void AttachToRod()
        {
            gameObject.SetActive(true);
            SetParent(rodLureBoneTransform);
        }

        public void AttachToLine()
        {
            if (minigame != null)
            {
                gameObject.SetActive(true);
                SetParent(lineLureBoneTransform);
            }
        }

        /// <summary>
        /// Passing false keeps local values, which are then zeroed so the lure snaps to the bone's
        /// origin; local scale is kept.
        /// </summary>
        private void SetParent(Transform parent)
        {
            transform.SetParent(parent, false);
            transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
        }

        private void Detach()
        {
            gameObject.SetActive(false);
            SetParent(defaultTransform);                                
        }
        
        private void OnMinigameStatusChanged(MinigameStatus status)
        {
            switch (status)
            {
                case MinigameStatus.FINISHED:
                    // A successful catch leaves the lure where it is.
                    if (!minigame.IsSuccess)
                    {
                        // Attach to rod if minigame is not a success
                        AttachToRod();
                    }
                    break;
            }
        }
    }
}
