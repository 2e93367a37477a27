/*
 * Duel chat panel that fills fixed slots of icon and text buttons from the duel's chat items,
 * toggles its own visibility from a show button, and forwards chosen items through clicked. While
 * attached to a duel it listens to canChatBeSendChanged to enable the show button only when chat
 * can be sent and forceBlock is off.
 */
using System;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class DuelChatPanelElement : SetupableElement<DuelModel>
    {
        public event Action<DuelChatItemContentModel> clicked;
        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;
        [SerializeField]
        private DuelChatElement[] iconElements;
        [SerializeField]
        private PackLayout iconElementsPackLayout;
        [SerializeField]
        private DuelChatElement[] textElements;
        [SerializeField]
        private PackLayout textElementsPackLayout;
        [SerializeField]
        private Button showIcon;
        private bool isShown;
        private bool forceBlock;
        private void Awake()
        {
            showIcon.clicked += OnTap;
            foreach (var item in iconElements)
            {
                item.clicked += OnItemClicked;
            }
            foreach (var item in textElements)
            {
                item.clicked += OnItemClicked;
            }
        }
        /// <summary>
        /// Takes effect the next time SetupShowIcon runs, on attach or a canChatBeSendChanged
        /// event.
        /// </summary>
        public void SetupForceBlock(bool forceBlock) {
            this.forceBlock = forceBlock;
        }
        protected override void OnModelChanged()
        {
            Setup(iconElements, model.AllChatItems.Where(c => c.Type == DuelChatItemType.Icon).ToList(), iconElementsPackLayout);
            Setup(textElements, model.AllChatItems.Where(c => c.Type == DuelChatItemType.Text).ToList(), textElementsPackLayout);
        }

        /// <summary>
        /// Slots beyond the item count are hidden and items beyond the slot count are dropped: 5
        /// slots with 3 items show slots 0 to 2 and hide 3 and 4. The layout is revalidated after
        /// slot visibility changes.
        /// </summary>
        private void Setup(DuelChatElement[] elements, System.Collections.Generic.List<DuelChatItemContentModel> items, PackLayout packLayout)
        {
            for (int i = 0; i < elements.Length; i++)
            {
                if (i < items.Count)
                {
                    elements[i].gameObject.SetActive(true);
                    elements[i].Setup(items[i]);
                }
                else
                {
                    elements[i].gameObject.SetActive(false);
                }
            }
            packLayout.Revalidate();
        }

        private void OnTap(Button ti)
        {
            // Opening is refused when chat cannot be sent, but an open panel can always be closed.
            if (!isShown && !Model.CanChatBeSend)
            {
                return;
            }
            Switch();
        }

        private void Switch()
        {
            isShown = !isShown;
            visibilityStateSwitch.Visible = isShown;
        }
        private void OnItemClicked(DuelChatItemContentModel itemModel)
        {
            if (clicked != null)
            {
                // Toggling before raising the event closes the open panel as the item is sent.
                Switch();
                clicked(itemModel);
            }
        }

        /// <summary>
        /// Subscribing on attach and unsubscribing on detach keeps the panel listening only to its
        /// current duel.
        /// </summary>
        protected override void OnAttach(DuelModel model)
        {
            base.OnAttach(model);
            model.canChatBeSendChanged += SetupShowIcon;
            SetupShowIcon();
        }

        protected override void OnDetach(DuelModel model)
        {
            base.OnDetach(model);
            model.canChatBeSendChanged -= SetupShowIcon;
        }

        private void SetupShowIcon()
        {
            showIcon.SetEnabled(Model.CanChatBeSend && !forceBlock);

        }
    }
}
