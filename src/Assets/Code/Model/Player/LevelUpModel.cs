/*
 * Carries a level-up event as an asynchronous message. The constructor copies the new level from
 * the server message and keeps the reward model it is given, and Type always reports LEVEL_UP.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto; using ProtoBuf; using System.Collections.Generic;
using Assets.Code.Model.Content.Fish;

namespace Assets.Code.Model.Player
{
	public class LevelUpModel : AsynchronousMessage
	{
        public LevelUpModel( LevelUpMessage msg, ClaimableRewardModel receivedRewardModel )
        {
			Level = msg.currentLevel;

            Reward = receivedRewardModel;
        }

        public int Level { get; private set; }

		public ClaimableRewardModel Reward  { get; private set; }

        public AsynchronousMessageType Type
		{
            get { return AsynchronousMessageType.LEVEL_UP; }
        }
    }
}
