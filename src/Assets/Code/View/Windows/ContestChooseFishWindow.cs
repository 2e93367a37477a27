/*
 * Shows a timed choice among lure cards, each paired with a perk, and reports which one the player
 * picked. Setup fills one card per element and subscribes to its click and animation events. The
 * first click blocks every card and raises lureSelected with the lure and its 1-based slot. Choose
 * plays the selection animation on a given lure's card, and the end of that animation is forwarded
 * as selectAnimationFinished.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ContestChooseFishWindow : Window, Dallato.ISetupable<ContestChooseFishWindow.Model>
    {
        [SerializeField]
        private ContestFishElementInjector[] cardInjectors;

        [SerializeField]
        private TimerTextContent timerText;

        public class Model
        {
            public List<SingleElementModel> Elements;
            public float Timestamp;
        }

        public class SingleElementModel
        {
            public LureModel Lure;
            public BasePerkModel Perk;
            public bool InChampionship;
        }

        public event Action<LureModel, uint> lureSelected;
        public event Action selectAnimationFinished;

        Model model;

        public void Setup(Model model)
        {
            this.model = model;

            // Elements.Count must not exceed cardInjectors.Length; extra injectors keep whatever
            // they showed before.
            for (int i = 0; i < model.Elements.Count; i++) {
                cardInjectors[i].Component.Setup(model.Elements[i]);
                cardInjectors[i].Component.clicked += OnCardClicked;
                cardInjectors[i].Component.animationFinished += OnAnimationFinished;
            }

            this.timerText.Timestamp = model.Timestamp;
        }

        public void Choose(LureModel model)
        {
            // Throws when no card holds a lure equal to the given one.
            ContestFishElement element = cardInjectors.First(injector => injector.Component.Model.Lure == model).Component;
            element.AnimateSelected();
        }

        #region event handlers

        /// <summary>
        /// Blocks every card so only the first click counts.
        /// </summary>
        private void OnCardClicked(ContestFishElement element)
        {
            foreach (ContestFishElementInjector injector in cardInjectors)
            {
                injector.Component.BlockClick();
            }

            if (lureSelected != null)
                lureSelected(element.Model.Lure, (uint)(model.Elements.IndexOf(element.Model) + 1));
        }

        private void OnAnimationFinished()
        {
            if (selectAnimationFinished != null)
                selectAnimationFinished();
        }

        #endregion
    }
}
