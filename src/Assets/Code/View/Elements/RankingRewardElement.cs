/*
 * A reward row for a ranking bracket. On each model change it fills a fixed set of pack slots from
 * the reward's current pack. It also labels the row with the bracket's place or place range.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class RankingRewardElement : SetupableElement<RankingRewardContentModel>
    {
        // ================================================================================================================ 
        [SerializeField]
        private TextContent placeText = null;
        [SerializeField]
        private TextContent percentText = null;
        /// <summary>
        /// A fixed pool of slot objects; if a pack has more models than slots, only the first ones
        /// are shown.
        /// </summary>
        [SerializeField]
        private Gui.PackElement[] packElements = null;
        [SerializeField]
        private PackLayout packElementsLayout = null;
        // ================================================================================================================   
        protected override void OnModelChanged()
        {
            SetupRewardList();
            SetupPlaceText();
        }
        // ================================================================================================================
        private void SetupRewardList()
        {
            // Slot i is shown and set up when the pack has an i-th model, otherwise hidden; for
            // example, 5 slots and 3 models show slots 0 to 2 and hide 3 and 4.
            for (int i = 0; i < packElements.Length; i++)
            {
                if (i < model.Reward.CurrentPack.PackElementModels.Count)
                {
                    packElements[i].gameObject.SetActive(true);
                    packElements[i].Setup(model.Reward.CurrentPack.PackElementModels[i]);
                }
                else
                {
                    packElements[i].gameObject.SetActive(false);
                }
            }
            // Runs after every slot has been toggled, so the layout sees the final active set.
            packElementsLayout.Revalidate();
        }
        // ================================================================================================================
        private void SetupPlaceText()
        {
            // For example, 1 and 1 give "1.", while 4 and 10 give "4-10.".
            if (model.MinPlace == model.MaxPlace)
            {
                placeText.Text = model.MinPlace + ".";
            }
            else
            {
                placeText.Text = model.MinPlace + "-" + model.MaxPlace + ".";
            }
        }
        // ================================================================================================================
    }
}
