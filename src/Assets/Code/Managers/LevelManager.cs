/*
 * Listens for level-up pushes once the player is initialized. Each one is turned into a
 * LevelUpModel with its reward built by RewardManager and raised on levelUp.
 */
namespace Assets.Code.Managers
{
	using global::Assets.Code.Managers.Network;
	using global::Assets.Code.Model.Player;
	using global::Assets.Code.Model.Proto;
	using Dallato;

	public class LevelManager : AbstractRequestGameManager
	{
		public OrderedDelegate<LevelUpModel> levelUp = new OrderedDelegate<LevelUpModel>();

		public LevelManager()
		{
		}

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			ResponseListener<LevelUpMessage>.ResponseAfterPlayerInit(OnLevelUp, Game.PlayerManager, Game.ConnectionManager);
		}

		private void OnLevelUp(LevelUpMessage msg)
		{
			if (levelUp != null)
			{
				levelUp.Invoke(new LevelUpModel(msg, Game.RewardManager.Create(msg.reward)));
			}
		}
	}
}
