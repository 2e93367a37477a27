/*
 * One button in the duel chat panel showing either a text or an icon from its chat item model,
 * raising clicked with that model when pressed.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Duels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class DuelChatElement : SetupableElement<DuelChatItemContentModel>
    {
        public event Action<DuelChatItemContentModel> clicked;
        [SerializeField]
        private TextContent text;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;


        private void Awake()
        {
            // Expects a Button on the same GameObject.
            GetComponent<Button>().clicked += OnClicked;
        }

        protected override void OnModelChanged()
        {
            // Only Text items set the text; every other type sets the icon.
            if (model.Type == DuelChatItemType.Text)
            {
                text.Text = model.TranslationId;
            }
            else
            {
                icon.AssetBundleEntryModel = model.Icon;
            }
        }

        private void OnClicked(Button ti)
        {
            if (clicked != null)
            {
                clicked(model);
            }
        }
    }
}
