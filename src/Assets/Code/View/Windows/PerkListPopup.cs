/*
 * Lists gear perks in a fixed set of slots. Setup gives each slot the perk at the same index, or
 * null when the list runs out. A touch-up on the close blende schedules the window to close.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class PerkListPopup : Window, ISetupable<List<BasePerkModel>>
    {
        [SerializeField]
        private GearPerkSlotListElementInjector[] slots = null;
        [SerializeField]
        private ButtonInjector closeBlende = null;

        protected override void Start()
        {
            base.Start();
            closeBlende.Component.gameObject.GetGestureHandlers().touchUp.Add(OnTouchUp);
        }

        /// <summary>
        /// Perks beyond slots.Length are not shown. For example, 3 slots and 2 perks fill slots 0
        /// and 1 and pass null to slot 2.
        /// </summary>
        public void Setup(List<BasePerkModel> perks)
        {
            for (int i = 0; i < slots.Length; i++)
            {
                if (i < perks.Count)
                {
                    slots[i].Component.Setup(perks[i]);
                }
                else
                {
                    slots[i].Component.Setup(null);
                }
            }
        }

        private bool OnTouchUp(TouchUpInfo ti)
        {
            // Closing is scheduled through Timer 0.01 seconds later instead of being called inside
            // the touch handler.
            Timer.AddTask(OnCloseButtonClicked, 0.01f, false);
            return true;
        }
        
    }
}
