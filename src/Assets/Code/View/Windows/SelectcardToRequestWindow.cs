/*
 * Lists the player's lures grouped by fishery so that one can be picked for a request. Each group
 * gets a spacer element followed by the group's lure cards. Every card created is wired to forward
 * selection through lureSelected. It is also wired to show, while a card is active, how many
 * requests the league allows for that lure's rarity. currrentLure records the card whose capacity
 * text is shown.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Code.View.Windows {
    public class SelectcardToRequestWindow : Window, ISetupable<SelectcardToRequestWindow.Model> {
        [SerializeField] private VirtualElementGroup virtualGroup;
        [SerializeField] private LureCardSimplifiedElement lurePrefab;
        [SerializeField] private FisherySpacerElement spacerPrefab;
        [SerializeField] private TextContent requestCapacityText;
        /// <summary>
        /// The lure whose request capacity is currently shown, or null when the text is hidden.
        /// </summary>
        private Assets.Code.Model.Player.LureModel currrentLure;
        public class Model {
            public Dictionary<FisheryContentModel, List<LureModel>> allLures;
            public LeagueContentModel league;
        }

        public Action<Assets.Code.Model.Player.LureModel> lureSelected;
        private Model model;
        protected override void Awake() {
            base.Awake();
            // The capacity text stays hidden until some card reports that it was activated.
            requestCapacityText.gameObject.SetActive(false);
        }

        public void Setup(Model model) {
            this.model = model;
            // Spacers and lure cards are added in the dictionary's enumeration order. The list is
            // only refreshed once, after every fishery has been added.
            model.allLures.ForEach(f =>
            {
                virtualGroup.AddWithSetupable(spacerPrefab, f.Key);
                virtualGroup.AddWithSetupable(lurePrefab, f.Value, (m, e) =>
                {
                    // Handlers are attached when the card's game object is created, because the
                    // virtual group creates those objects later.
                    e.OnCreated.Add((_g, _e, _go) => {
                        _go.GetComponent<LureCardSimplifiedElement>().selected += OnLureSelected;
                        _go.GetComponent<LureCardSimplifiedElement>().activateChanged += OnActivateChanged;
                    });
                });
            });
            virtualGroup.NotifyElementListChanged();
        }

        private void OnLureSelected(Assets.Code.Model.Player.LureModel lureModel)
        {
            lureSelected?.Invoke(lureModel);
        }

        private void OnActivateChanged(Assets.Code.Model.Player.LureModel lureModel, bool activated)
        {
            // The placeholder {0} is replaced with the league's request limit for the lure's
            // rarity.
            if (activated)
            {
                currrentLure = lureModel;
                requestCapacityText.gameObject.SetActive(true);
                requestCapacityText.Text = Lockit.GetLockit("clanRequestCapacity").Replace("{0}", model.league.GetRequestLimit(lureModel.Rarity).RequestAmount.ToString());
            }
            else if(lureModel == currrentLure)
            {
                currrentLure = null;
                requestCapacityText.gameObject.SetActive(false);
            }
        }
    }

}
