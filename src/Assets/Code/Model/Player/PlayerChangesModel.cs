/*
 * Asynchronous message that carries a claimable reward and a level; both are set once in the
 * constructor, and the message is always typed PLAYER_CHANGES_GEAR_LEVEL.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Player
{ 
    public class PlayerChangesModel : AsynchronousMessage
    {
        public  int Level { get; private set; }
        public  ClaimableRewardModel Reward { get; private set; }
        /// <summary>
        /// The type is fixed and does not depend on the reward or the level.
        /// </summary>
        public  AsynchronousMessageType Type { get { return AsynchronousMessageType.PLAYER_CHANGES_GEAR_LEVEL; } }
        
        public PlayerChangesModel(ClaimableRewardModel reward, int level)
        {
            this.Level = level;
            this.Reward = reward;
        }
    }
}
