/*
 * Lists short events in a virtualized group, sorted with ShortEventHelper.Compare, and re-raises
 * an element's click as eventDetailsClicked with that element's model. A toggle switch shows the
 * empty state when the collection has no events.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ShortEventHubWindow : Window, ISetupable<ICollection<ShortEventModel>>
    {
        [SerializeField]
        private VirtualElementGroup virtualGroup;

        [SerializeField]
        private ShortEventElement elementPrefab;

        [SerializeField]
        private Gui.StateSwitches.ToggleStateSwitch noEventStateSwitch;

        public event Action<ShortEventModel> eventDetailsClicked;

        public void Setup(ICollection<ShortEventModel> model)
        {
            // Sorting a copy leaves the caller's collection in its original order.
            var sorted = new List<ShortEventModel>(model);
            sorted.Sort(ShortEventHelper.Compare);

            this.virtualGroup.AddWithSetupable(this.elementPrefab, sorted, (m, e) => {
                // The click handler is hooked when the group creates an element's GameObject, not
                // when the model is added.
                e.OnCreated.Add((_g, _e, _go) => {
                    _go.GetComponent<ShortEventElement>().clicked += this.OnEventClicked;
                });

            });

            this.virtualGroup.NotifyElementListChanged();
            this.noEventStateSwitch.Switch(model.Count == 0);
        }

        private void OnEventClicked(ShortEventModel model)
        {
            if(eventDetailsClicked != null)
            {
                this.eventDetailsClicked(model);
            }
        }
    }
}
