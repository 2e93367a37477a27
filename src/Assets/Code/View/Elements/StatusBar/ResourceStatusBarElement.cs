/*
 * Shows a resource amount as plain text and redraws it on every model update.
 */
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.StatusBar
{
    public class ResourceStatusBarElement : UpdatableElement<ResourceModel>
    {
        [SerializeField]
        private TextContent resourceAmountText;

        protected override void OnModelUpdated()
        {
            resourceAmountText.Text = model.Amount.ToString();
        }
    }
}
