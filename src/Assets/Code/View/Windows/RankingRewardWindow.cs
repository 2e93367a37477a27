/*
 * Rebuilds a virtual scroll list from the fixed topElements followed by one RankingRewardElement
 * per reward, and can scroll to a chosen reward.
 */
namespace Assets.Code.View.Windows {
    using Dallato;
    using Model.Content;
    using Dallato.Scrolls;
    using UnityEngine;
    using Gui;
    using Utils;
    using View.Elements;
    using System.Collections.Generic;

    public class RankingRewardWindow : Window, ISetupable<List<RankingRewardContentModel>, RankingRewardContentModel> {

        [SerializeField]
        private VirtualElementScrollSelection scrollSelection;
        [SerializeField]
        private RankingRewardElement elementPrefab;
        [SerializeField]
        private List<GameObject> topElements;

        public void Setup(List<RankingRewardContentModel> rewards, RankingRewardContentModel selection) {
            // Clearing first makes a repeated Setup rebuild the list rather than append to it. The
            // change notice is sent only after all additions.
            scrollSelection.VirtualGroup.Clear();
            scrollSelection.VirtualGroup.AddOriginalObjects(topElements, null);
            scrollSelection.VirtualGroup.AddWithSetupable<RankingRewardElement, RankingRewardContentModel>(elementPrefab, rewards, null);
            scrollSelection.VirtualGroup.NotifyElementListChanged();
            // A null selection leaves the scroll position unchanged.
            if (selection != null) {
                scrollSelection.SetSelection(selection, false);
            }
        }
    }
}
