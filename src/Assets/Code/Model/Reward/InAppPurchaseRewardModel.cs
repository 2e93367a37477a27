/*
 * Reward message for an in-app purchase. It carries the claimable reward through
 * RewardMessageModel and the translation id of the purchased item, and it reports the
 * IN_APP_PURCHASE message type.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Reward
{
    public class InAppPurchaseRewardModel : RewardMessageModel
    {
        public InAppPurchaseRewardModel(string itemTranslationId, ClaimableRewardModel reward) :
        base (reward)
        {
            ItemTranslationId = itemTranslationId;
        }

        public override AsynchronousMessageType Type
        {
            get
            {
                return AsynchronousMessageType.IN_APP_PURCHASE;
            }
        }

        public string ItemTranslationId
        {
            get;
            private set;
        }


    }
}
