/*
 * Pack element for a lure. Besides the content and amount kept by PackElementModel, it holds a
 * LureModel that is set once at construction.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Reward
{
    public class LurePackElementModel : PackElementModel
    {
        public LurePackElementModel(LurePackElementContentModel packElementContentModel, int amount, LureModel lureModel) : 
        base (packElementContentModel, amount)
        {
            LureModel = lureModel;
        }

        public LureModel LureModel
        {
            get;
            private set;
        }
    }
}
