/*
 * Pairs a lure with an amount; both are set once in the constructor.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
    public class LureFromBoosterModel
    {
        public LureFromBoosterModel(LureModel lureModel, int amount)
        {
            Lure = lureModel;
            Amount = amount;
        }

        public LureModel Lure { get; private set; }
        public int Amount { get; private set; }
    }
}
