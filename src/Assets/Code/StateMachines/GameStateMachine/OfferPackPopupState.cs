/*
 * Runs the offer pack popup's purchase flow. A buy click blocks input and sends the purchase
 * either through in-app payment or through the shop. Success or failure unblocks input. On success
 * the reward is shown and claimed before the popup state is left.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using Assets.Code.Model.ClaimableRewards;
    using global::Dallato;
    using Utils;
    using View.Windows;
    using Model;
    public class OfferPackPopupState : WindowState<OfferPackPopup, Model.OfferPackModel>
    {
        public OfferPackPopupState() : base()
        {

        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.buyButtonClicked += OnBuyButtonClicked;
            Game.PaymentManager.rewardReceived += OnBuySuccess;

        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.buyButtonClicked -= OnBuyButtonClicked;
            Game.PaymentManager.rewardReceived -= OnBuySuccess;

        }

        private void OnBuyButtonClicked(OfferPackModel model)
        {
            Root.GetInstance().BlockInput();
            // The in-app path passes DoNothing as its success callback. The reward instead arrives
            // through the PaymentManager rewardReceived event, which is subscribed on resume and
            // calls OnBuySuccess.
            if (model.UseInAppPrice)
            {
                Game.PaymentManager.BuyItem(model.InAppPrice, DoNothing, OnBuyFail);
            }
            else
            {
                Game.ShopManager.Buy( new OfferPackShopItemModel(model), OnBuySuccess, OnBuyFail, GoToInAppPurchaseCategory);
            }
        }


        private void OnBuySuccess(ClaimableRewardModel reward)
        {
            Root.GetInstance().UnlockInput();
            // GoBackToPreviousState is handed to ShowAndClaim as the callback instead of being
            // called here.
            Game.RewardManager.ShowAndClaim(reward, GoBackToPreviousState);
        }

        private void OnBuyFail()
        {
            Root.GetInstance().UnlockInput();
        }

    }
}
