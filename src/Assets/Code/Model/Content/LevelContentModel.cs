/*
 * Holds one player level: its id, the experience it needs, its position and the reward that comes
 * with it.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class LevelContentModel
    { 
        public LevelContentModel(LevelMsg msg, RewardContentModel reward)
        {
            Id = msg.id;
            ExpNeeded = msg.expNeeded;
            // The position comes from the message's order field, not from where the level sits in
            // any list.
            Index = msg.order;
            Reward = reward;
        }

        public string Id
        { 
            get; 
            private set; 
        }
        
        public int ExpNeeded
        {
            get; 
            private set; 
        }

        public int Index
        {
            get;
            private set;
        }

        public RewardContentModel Reward { get; private set; }
    }
}
