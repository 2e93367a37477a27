/*
 * Shows league rank info as a paged scroll, one page per entry in Model.Leagues. The scroll opens
 * on the page of the initial league.
 */
using System.Collections.Generic;
using Assets.Code.Model;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;
using Assets.Code.Gui.WrappedPageScrolls;

namespace Assets.Code.View.Windows
{
    public class RankInfoWindow : Window, ISetupable<RankInfoWindow.Model>
    {
        [SerializeField]
        private RankInfoEntryElementWrappedPageScroll scroll = null;

        public void Setup(Model model)
        {
            scroll.SetupPages(model.Leagues);
            // League numbers start at 1 and page indices at 0, so league 1 opens page 0; this
            // expects Leagues to be ordered by league number.
            scroll.ChangePageImmediately(model.InitLeague.Number - 1);
        }

        /// <summary>
        /// Holds the data Setup needs: the rank entries used as scroll pages and the league whose
        /// page is shown first.
        /// </summary>
        public class Model
        {
            public List<RankInfoEntryModel> Leagues;
            public LeagueContentModel InitLeague;
        }
    }
}
