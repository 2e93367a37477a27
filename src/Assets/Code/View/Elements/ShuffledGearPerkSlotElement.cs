/*
 * Wraps a gear perk slot so it shows a shuffled perk in the blocked state, and reports taps with
 * itself as the sender so the listener can read Model.
 */
using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ShuffledGearPerkSlotElement : MonoBehaviour, ISetupable<ShuffledPerkModel>
    {
        public event Action<ShuffledGearPerkSlotElement> clicked;

        [SerializeField]
        private GearPerkSlotElementInjector sloElement;

        void Awake()
        {
            Util.GetGestureHandlers(gameObject).tap.Add(OnClicked);
        }

        private void OnDestroy()
        {
            // Dropping all listeners on destroy releases the references this instance holds to
            // them.
            clicked = null;
        }

        public void Setup(ShuffledPerkModel model)
        {
            // The inner slot is always set up and then blocked, and Model is stored last.
            sloElement.Component.Setup(model);
            sloElement.Component.SetBlocked(true);

            Model = model;
        }

        public ShuffledPerkModel Model
        {
            get;
            private set;
        }

        /// <summary>
        /// The tap counts as handled only when someone listens. With no listener it returns false
        /// and the tap is not consumed here.
        /// </summary>
        private bool OnClicked(TapInfo ti)
        {
            if (clicked != null)
            {
                clicked(this);
                return true;
            }

            return false;
        }
    }
}
