/*
 * Clan ranking tab: fills a virtual list with one ClanRankingElement per entry and re-raises their
 * clicks as clanClicked. The list is built only on the first SetupPanel call.
 */
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.View.TabbedPanels;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.RankWindow
{
    public class ClanRankingPanel : SimpleTabbedWindowPanel<ClanRankingModel>
    {
        [SerializeField]
        private VirtualElementGroup virtualGroup;
        [SerializeField]
        private ClanRankingElement elementPrefab;

        public event Action<ClanModel> clanClicked;

        /// <summary>
        /// Once true, later SetupPanel calls return without touching the list, so a newer
        /// ClanRankingModel is not shown.
        /// </summary>
        private bool wasSetup;

        protected override void SetupPanel(ClanRankingModel model)
        {
            if (!wasSetup)
            {
                virtualGroup.elements.Clear();
                virtualGroup.AddWithSetupable(elementPrefab, model.Entries, (m, e) =>
                {
                    // Subscribes as each element's GameObject is created, forwarding its clicks to
                    // OnClanClicked.
                    e.OnCreated.Add((_g, _e, _go) => _go.GetComponent<ClanRankingElement>().clicked += OnClanClicked);
                });
                virtualGroup.NotifyElementListChanged();

                wasSetup = true;
            }
        }

        private void OnClanClicked(ClanModel clanModel)
        {
            if (clanClicked != null)
            {
                clanClicked(clanModel);
            }
        }
    }
}
