/*
 * Shows an offer pack popup. Setup stores the model, fills the header and description with its
 * translation ids, and creates a slot from a prefab named by the model. The slot's buy signal is
 * raised to listeners as buyButtonClicked, together with the stored model.
 */
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.View.Elements;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class OfferPackPopup : Window, ISetupable<OfferPackModel>
    {
        public event Action<OfferPackModel> buyButtonClicked;

        [SerializeField]
        private LockitTextContent header = null;
        [SerializeField]
        private LockitTextContent description = null;
        [SerializeField]
        private Transform elementRoot = null;

        private OfferPackSlot slot;
        private OfferPackModel model;
        
        public void Setup(OfferPackModel model)
        {
            this.model = model;
            header.Text = model.PopupTitleTranslationId;
            description.Text = model.PopupDescriptionTranslationId;
            // The slot must exist before slot.Setup, which is why CreateSlot runs first.
            CreateSlot(model);
            slot.Setup(model);
        }

        private void CreateSlot(OfferPackModel model)
        {
            // The prefab is loaded from Resources, with the model's path appended to the
            // StarterPackLayouts folder.
            GameObject instance = Instantiate(GetOfferPrefab(model.OfferPackWindowPrefabPath));

            // Local position, scale and rotation are reset after parenting, so the slot sits at
            // elementRoot's origin with no leftover transform.
            instance.transform.parent = elementRoot;
		    instance.transform.localPosition = Vector3.zero;
		    instance.transform.localScale = Vector3.one;
		    instance.transform.localRotation = Quaternion.identity;

            slot = instance.GetComponent<OfferPackSlot>();
            slot.buy += OnBuyButtonClicked;
        }

        /// <summary>
        /// The slot and item arguments are ignored; listeners receive the OfferPackModel stored by
        /// Setup.
        /// </summary>
        private void OnBuyButtonClicked(IShopItemSlot slot, IShopItem itemp)
        {
            if(buyButtonClicked != null)
            {
                buyButtonClicked(model);
            }
        }

        private GameObject GetOfferPrefab(string path)
        {
            return Resources.Load<GameObject>("Prefabs/Gui/StarterPackLayouts/" + path);
        }
    }
}
