/*
 * Tab button for the clan ranking: returns the ClanRankingPanel as the panel this tab activates.
 */
using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.RankWindow
{
    public class ClanRankingTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private ClanRankingPanel panel;

        protected override IActivatable TabPanelInjector
        {
            get
            {
                return panel;
            }
        }
    }
}
