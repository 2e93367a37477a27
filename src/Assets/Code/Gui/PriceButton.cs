/*
 * Button that shows a price through its serialized PriceElement: both Setup overloads and the
 * write-only PriceTranslationId pass their values straight to it.
 */
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Price;
using Dallato;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.View.Elements;
using Assets.Code.Model;

namespace Assets.Code.Gui
{
    /// <summary>
    /// Under Unity's ExecuteInEditMode this component also runs in the editor outside play mode.
    /// </summary>
    [UnityEngine.ExecuteInEditMode]
    public class PriceButton : Button, ISetupable<SinglePriceContentModel>
    {
        [UnityEngine.SerializeField]
        private PriceElement price;

        public void Setup(SinglePriceContentModel price)
        {
            this.price.Setup(price);
        }

        public void Setup(InAppPriceModel price)
        {
            this.price.Setup(price);
        }

        public string PriceTranslationId
        {
            set
            {
                this.price.TranslationId = value;
            }
        }
    }
}
