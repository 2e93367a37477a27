using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
    public class OfferPackModel : BaseOfferedModel<OfferPackContentModel>
    {
        public OfferPackModel(OfferPackContentModel contentModel) : base(contentModel)
        {
        }

        public string PopupTitleTranslationId { get { return contentModel.PopupTitleTranslationId; } }
        public string PopupDescriptionTranslationId { get { return contentModel.PopupDescriptionTranslationId; } }
        public string OfferPackWindowPrefabPath { get { return contentModel.OfferPackWindowPrefabPath; } }
    }
}
