/*
 * A serializable helper that writes a fish's name and its rarity label, colored by rarity, into
 * text fields owned by the component that holds it.
 */
using System;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    [Serializable]
    public class FishInfoElement
    {
        public FishInfoElement()
        {
        }

        [SerializeField]
        private LockitTextContent fishNameText;
        [SerializeField]
        private LockitTextContent fishRarityText;

        public void Setup(FishContentModel fishContentModel)
        {
            // The name field is optional and is skipped when not assigned; the rarity field is
            // always written.
            if (fishNameText != null)
            {
                this.fishNameText.Text = fishContentModel.TranslationId;
            }
            this.fishRarityText.Text = fishContentModel.Rarity.ToString();
            this.fishRarityText.Color = Static.GetFishRarityColor(fishContentModel.Rarity);
        }
    }
}
