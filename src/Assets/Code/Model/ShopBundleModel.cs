using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
    public class ShopBundleModel : BaseOfferedModel<ShopBundleContentModel>
    {
        public ShopBundleModel(ShopBundleContentModel contentModel) : base(contentModel)
        {
        }
    }
}
