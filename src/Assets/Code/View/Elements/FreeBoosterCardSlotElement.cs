/*
 * A slot that loads a booster model from an asset bundle and plays its opening. Setup starts the
 * load; when the load succeeds, a BoosterAnimationController is added to the loaded object and
 * loaded is raised. ShowBoosterExplodeAnimation then explodes the booster and fires the slot
 * Animator's open trigger. The controller's exploded event is raised again as this slot's
 * exploded.
 */
using System;
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Model;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    public class FreeBoosterCardSlotElement : MonoBehaviour, ISetupable<AssetBundleEntryModel>
    {
        public event Action loaded;
        public event Action exploded;

        [SerializeField]
        protected AssetBundlePrefabContent boosterModelPrefabContent;
        [SerializeField]
        private ParticleSystem[] particles;
        [SerializeField]
        private Animator animator;

        private static readonly int OPEN_BOOSTER_TRIGGER_HASH = Animator.StringToHash("OpenBooster");

        protected BoosterAnimationController boosterAnimationController;

        public virtual void Setup(AssetBundleEntryModel boosterModel)
        {
            // The controller sits on the previously loaded booster object, so destroying its
            // GameObject removes the old booster before the new one loads.
            if (this.boosterAnimationController != null)
            {
                UnityEngine.Object.Destroy(this.boosterAnimationController.gameObject);
            }
            // Removing the handler before adding it keeps a single handler when Setup runs more
            // than once.
            this.boosterModelPrefabContent.loadSucceeded -= new Action(this.OnBoosterModelSetup);
            this.boosterModelPrefabContent.loadSucceeded += new Action(this.OnBoosterModelSetup);
            this.boosterModelPrefabContent.AssetBundleEntryModel = boosterModel;
        }

        /// <summary>
        /// Needs a finished load first, because boosterAnimationController is set only in
        /// OnBoosterModelSetup.
        /// </summary>
        public void ShowBoosterExplodeAnimation()
        {
            this.boosterAnimationController.Explode();
            this.ShowWindowParticleExplosion();
        }

        private void ShowWindowParticleExplosion()
        {
            animator.SetTrigger(OPEN_BOOSTER_TRIGGER_HASH);
        }

        protected virtual void OnBoosterModelSetup()
        {
            // A new controller is added to each freshly loaded object, and its exploded event is
            // passed on to this slot's exploded listeners.
            this.boosterAnimationController = boosterModelPrefabContent.Object.AddComponent<BoosterAnimationController>();
            this.boosterAnimationController.exploded += new Action(this.OnBoosterExploded);
            if (this.loaded != null)
            {
                this.loaded();
            }
        }

		private void DisableParticles()
		{
			foreach (ParticleSystem ps in particles)
			{
				ps.Clear();
				ps.Stop();
			}
		}

        protected virtual void Setup()
        {
            if (this.boosterAnimationController != null)
            {
                boosterAnimationController.gameObject.SetActive(true);
            }
        }

        private void OnBoosterExploded()
        {
            this.SignalBoosterExploded();
        }

        /// <summary>
        /// Protected so that subclasses can also raise exploded.
        /// </summary>
        protected void SignalBoosterExploded()
        {
            if (this.exploded != null)
            {
                this.exploded();
            }
        }
    }
}
