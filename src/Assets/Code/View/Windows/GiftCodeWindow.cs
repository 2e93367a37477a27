/*
 * Shows a gift code message and the icons of every item across all rewards. On button click it
 * passes the reward list from the last Setup to receiveButtonClicked.
 */
namespace Assets.Code.View.Windows
{
    using System;
    using System.Collections.Generic;

    using Assets.Code.Gui;
    using Assets.Code.Model;
    using Assets.Code.Model.ClaimableRewards;
    using Assets.Code.Model.Equipement;
    using Assets.Code.Model.Messages;

    using UnityEngine;

    public class GiftCodeWindow : Window, Dallato.ISetupable<GiftCodeMessage>
    {
        public event Action<List<ClaimableRewardModel>> receiveButtonClicked;

        [SerializeField]
        private Dallato.LockitTextContent lockitTextContent;

        [SerializeField]
        private PackElement[] iconPackElements;

        [SerializeField]
        private Dallato.PackLayout packLayout;

        [SerializeField]
        private ButtonInjector buttonInjector;

        private List<ClaimableRewardModel> rewards;

        protected override void Awake()
        {
            base.Awake();
            buttonInjector.clicked += OnClicked;
        }

        private void OnClicked()
        {
            if(this.receiveButtonClicked != null)
            {
                this.receiveButtonClicked(this.rewards);
            }
        }

        public void Setup(GiftCodeMessage model)
        {
            lockitTextContent.Text = model.Message;

            // Flattens the items of all rewards, in reward order, into one icon list.
            List<ClaimableRewardItemModel> allIcons = new List<ClaimableRewardItemModel>();

            foreach (var reward in model.Rewards)
            {
                allIcons.AddRange(reward.Summary.Items);
            }

            // Icons fill slots in order: with 5 slots and 3 items, slots 0 to 2 are set up and 3
            // and 4 are hidden. Items beyond the slot count are not shown.
            for (int i = 0; i < iconPackElements.Length; i++)
            {
                if (allIcons.Count < i + 1)
                {
                    iconPackElements[i].gameObject.SetActive(false);
                }
                else
                {
                    iconPackElements[i].Setup(allIcons[i]);
                }
            }
            // Repacks after slots were hidden, so the visible icons close up.
            packLayout.Revalidate();
            this.rewards = model.Rewards;
        }
    }
}
