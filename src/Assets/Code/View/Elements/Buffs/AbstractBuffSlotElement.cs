/*
 * Base for buff slot views that mirror a BuffModel and an EquipmentModel. Setup moves
 * subscriptions to both models' update events so the slot redraws itself when either changes, and
 * OnDestroy removes them. A redraw shows the modifier text and the small icon and then calls the
 * subclass's SetupState, which also runs whenever the slot is enabled.
 */
namespace Assets.Code.View.Elements.Buffs
{
    using System;
    using Assets.Code.Gui.AssetBundleObjects;
    using Assets.Code.Model.Content.Item;
    using Assets.Code.Model.Player;
    using Dallato;
    using UnityEngine;

    public abstract class AbstractBuffSlotElement : MonoBehaviour
    {
        [SerializeField]
        private TextContent modifierText;

        [SerializeField]
        protected AssetBundleSpriteQuadContent buffIcon;

        protected BuffModel buffModel;

        protected EquipmentModel equipement;

        public event Action update;

        protected abstract void SetupState();

        /// <summary>
        /// Subscriptions change only when a different instance is passed, and the old one is
        /// unhooked first so a model never calls back twice. Passing the same buff again skips the
        /// redraw, but the update event is still raised on every call, and a new equipment
        /// subscribes without an immediate redraw.
        /// </summary>
        public void Setup(BuffModel buffModel, EquipmentModel equipement)
        {
            if (this.buffModel != buffModel)
            {
                if (this.buffModel != null)
                {
                    this.buffModel.update -= Setup;
                }
                
                this.buffModel = buffModel;
                this.buffModel.update += Setup;
                Setup();
            }

            if (this.equipement != equipement)
            {
                if (this.equipement != null)
                {
                    this.equipement.update -= Setup;
                }

                this.equipement = equipement;
                this.equipement.update += Setup;
            }

            if (this.update != null)
            {
                this.update();
            }
        }

        public BuffModel Model
        {
            get { return this.buffModel; }
        }

        /// <summary>
        /// Subclasses override this and call base so the icon, the modifier and the state stay in
        /// step.
        /// </summary>
        protected virtual void Setup()
        {
            if (this.buffModel.HasModifier())
            {
                this.modifierText.gameObject.SetActive(true);
                this.modifierText.Text = this.buffModel.ModifierText;
            }
            else
            {
                this.modifierText.gameObject.SetActive(false);
            }

            this.buffIcon.AssetBundleEntryModel = this.buffModel.SmallIcon;

            SetupState();
        }

        public void SetActive(bool isActive)
        {
            this.gameObject.SetActive(isActive);
        }

        private void OnEnable()
        {
            // Refreshes state when the slot is re-enabled, since subclasses skip animator updates
            // while the animator is inactive.
            SetupState();
        }

        private void OnDestroy()
        {
            if (this.buffModel != null)
            {
                this.buffModel.update -= Setup;
            }

            if (this.equipement != null)
            {
                this.equipement.update -= Setup;
            }
        }
    }
}
