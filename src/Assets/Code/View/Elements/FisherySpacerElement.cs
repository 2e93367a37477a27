/*
 * A section header in a fishery list; it shows the fishery content model's translation id as its
 * text.
 */
using Assets.Code.Model.Content;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    public class FisherySpacerElement : SetupableElement<FisheryContentModel>
    {
        [SerializeField]
        private LockitTextContent text;

        protected override void OnModelChanged()
        {
            this.text.Text = this.model.TranslationId;
        }
    }
}
