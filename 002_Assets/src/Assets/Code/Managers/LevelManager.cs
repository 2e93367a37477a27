namespace Assets.Code.Managers
{
	using Assets.Code.Managers.Network;
	using Assets.Code.Model.Player;
	using Assets.Code.Model.Proto;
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
				levelUp(new LevelUpModel(msg, Game.RewardManager.Create(msg.reward)));
			}
		}
	}
}
