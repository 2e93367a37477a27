/*
 * A tutorial version of the championship fish element that adds a lure card. A click on the lure
 * is raised again as equip with that lure, and the lure gets its disabled look when the fish was
 * not caught.
 */
using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    public class FTUE_ChampionshipFishElement : ChampionshipFishElement
    {
        [SerializeField]
        private FTUE_LureElementInjector lure;

        public event Action<LureModel> equip;

        private void Awake()
        {
            this.lure.Component.clicked += new Action<LureModel>(this.OnButtonClicked);
        }

        private void OnButtonClicked(LureModel lureModel)
        {
            if (this.equip != null)
            {
                this.equip(lureModel);
            }
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            this.lure.Component.Setup(this.model.Lure);
            // Base setup runs first, then the lure is refreshed; the disabled look is applied only
            // when WasCatch is false.
            if (!this.model.WasCatch)
            {
                this.lure.Component.Disable();
            }
        }
    }
}
