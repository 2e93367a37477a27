/*
 * Album button for a lure card. The injected icon shows the lure, and two optional parts show its
 * time-limit countdown and its remaining use amount, each switched on only when the lure's limit
 * has that kind. Clicks on the icon are relayed through the parameterless clicked event, which
 * drops the lure argument.
 */
namespace Assets.Code.View.Elements
{
    using System;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Player;
    using Dallato;
    using UnityEngine;

    public class CardAlbumButton : MonoBehaviour
    {
        [SerializeField]
        private FTUE_LureElementInjector icon;

        [SerializeField]
        private GameObject amountLimitPart;

        [SerializeField]
        private GameObject timeLimitPart;

        [SerializeField]
        private TextContent amountLimitText;

        [SerializeField]
        private TimerTextContent timeLimitText;
        
        [SerializeField]
        private PackLayout limitPackLayout;

        public event Action clicked;

        private void Awake()
        {
            this.icon.Component.clicked += OnClicked;
        }

        public void Setup(LureModel lureModel)
        {
            this.icon.Component.Setup(lureModel);
            SetupTimeLimit(lureModel);
            SetupAmountLimit(lureModel);
        }

        private void SetupTimeLimit(LureModel lureModel)
        {
            if (lureModel.Limit.HasTimeLimit)
            {
                this.timeLimitPart.SetActive(true);
                // When no usability change time is set, the countdown falls back to a timestamp of
                // 0.
                this.timeLimitText.Timestamp = lureModel.Limit.TimeToChangeUsability != null ? lureModel.Limit.TimeToChangeUsability.Timestamp : 0f;
            }
            else
            {
                this.timeLimitPart.SetActive(false);
            }
        }

        private void SetupAmountLimit(LureModel lureModel)
        {
            if (lureModel.Limit.HasUseAmountLimit)
            {
                this.amountLimitPart.SetActive(true);
                // The use amount is shown with an x prefix, so 3 becomes x3.
                this.amountLimitText.Text = "x" + lureModel.Limit.UseAmount;
            }
            else
            {
                this.amountLimitPart.SetActive(false);
            }
        }

        private void OnClicked(LureModel lureModel)
        {
            if (this.clicked != null)
            {
                this.clicked();
            }
        }
    }
}
