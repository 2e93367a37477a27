/*
 * A serializable helper that shows a fish size category as its text id and a matching number of
 * stars.
 */
using System;
using Assets.Code.Model.Content.Fish;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    [Serializable]
    public class FishSizeInfoElement
    {

        [SerializeField]
        private TextContent fishSizeText;
        [SerializeField]
        private StarsPanel starsPanel;

        public void Setup(FishSizeCategoryContentModel fishSizeCategoryContentModel)
        {
            this.fishSizeText.Text = fishSizeCategoryContentModel.TranslationId;
            this.starsPanel.Setup(fishSizeCategoryContentModel.StarsCount);
        }
    }
}
