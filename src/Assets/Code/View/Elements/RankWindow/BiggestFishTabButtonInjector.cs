/*
 * Tab button for the biggest-fish ranking: it hands the base class the BiggestFishRankingPanel as
 * the panel this tab activates.
 */
using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.RankWindow
{
    public class BiggestFishTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private BiggestFishRankingPanel panel;

        protected override IActivatable TabPanelInjector
        {
            get
            {
                return panel;
            }
        }
    }
}
