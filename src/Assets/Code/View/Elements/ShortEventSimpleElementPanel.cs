/*
 * Fills a fixed set of short event tiles from a list, hides the spare tiles, and re-raises every
 * tile click as one clicked event. Setup has to run before ShowNotification, which only asks tiles
 * that are currently visible to play their status change animation.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato.Input;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ShortEventSimpleElementPanel : MonoBehaviour
    {
        [SerializeField]
        private ShortEventSimpleElementInjector[] elements;

        [SerializeField]
        private ToggleStateSwitch arrowStateSwitch;

        public event Action<ShortEventModel> clicked;

        void Awake()
        {
            // Tiles are wired here, so they must already be assigned in the inspector. Models
            // beyond elements.Length are never shown.
            foreach (var element in elements)
            {
                element.Component.clicked += OnClicked;
            }
        }

        public void Setup(List<ShortEventModel> model)
        {
            // With 5 tiles and 3 models, tiles 0 to 2 are shown and set up and tiles 3 and 4 are
            // hidden. An empty list hides every tile and turns the arrow off.
            for (var i = 0; i < elements.Length; i++)
            {
                if (i < model.Count)
                {
                    elements[i].gameObject.SetActive(true);
                    elements[i].Component.Setup(model[i]);
                }
                else
                {
                    elements[i].gameObject.SetActive(false);
                }
            }

            arrowStateSwitch.Switch(model.Count > 0);
        }

        public void ShowNotification()
        {
            for (var i = 0; i < elements.Length; i++)
            {
                // activeSelf marks the tiles that received a model in the last Setup, so hidden
                // tiles holding stale models are skipped.
                if (elements[i].gameObject.activeSelf)
                {
                    elements[i].Component.CheckStatusChange();
                }
            }
        }

        private void OnClicked(ShortEventModel model)
        {
            if (clicked != null)
            {
                clicked(model);
            }
        }
    }
}
