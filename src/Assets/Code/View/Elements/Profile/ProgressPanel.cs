/*
 * Lists fisheries in a virtualized group, one ProfileProgressSlotElement per fishery and with no
 * per-slot creation hook, then notifies the group that its element list changed.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Profile
{
    public class ProgressPanel : TabbedWindowPanel<IEnumerable<FisheryModel>>
    {
        [SerializeField]
        private VirtualElementGroup virtualGroup;

        [SerializeField]
        private ProfileProgressSlotElement elementPrefab;

        public override void Setup(IEnumerable<FisheryModel> data)
        {
            virtualGroup.AddWithSetupable(elementPrefab, data, null);
            virtualGroup.NotifyElementListChanged();
        }
    }
}
