/*
 * Sends the player's game rating to the server and forwards server-pushed rate-us messages to
 * listeners of rate. Two RateUsMessage types exist, a proto one and a model one, so both are
 * written with full global paths.
 */
using Assets.Code.Managers.Network;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using System;
using Dallato;
using Assets.Code.Model.Player;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Manager responisble for handling rate us action in game.
    /// </summary>
    public class RateUsManager : AbstractRequestGameManager
    {
        public OrderedDelegate<global::Assets.Code.Model.Messages.RateUsMessage> rate = new OrderedDelegate<global::Assets.Code.Model.Messages.RateUsMessage>();

        public RateUsManager() : base() { }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<global::Assets.Code.Model.Proto.RateUsMessage>.ResponseAfterPlayerInit(new System.Action<global::Assets.Code.Model.Proto.RateUsMessage>(OnRateUsMessage), Game.PlayerManager, Game.ConnectionManager);
        }

        /// <summary>
        /// Sends player's rating of the game to the server.
        /// </summary>
        public void RateUs(bool fiveStars, string comment, Action<bool, string, ClaimableRewardModel> onFinish)
        {
            SendGeneralRequest<RateUsRequest, RateUsReply>(
                new RateUsRequest() { fiveStars = fiveStars, comment = comment },
                delegate (RateUsReply response) 
                {
                    OnGeneralReply<RateUsReply>();
                    if (onFinish != null)
                        onFinish(fiveStars, comment, Game.RewardManager.Create(response.reward));
                });
        }

        private void OnRateUsMessage(global::Assets.Code.Model.Proto.RateUsMessage proto)
        {
            // Each proto message is wrapped in the model type before listeners see it.
            rate.Invoke(new global::Assets.Code.Model.Messages.RateUsMessage(proto));
        }
    }
}
