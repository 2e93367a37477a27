/*
 * Mirrors clan model counts into notification values: each counter subscribes to its model's
 * update event and writes the current count to the inherited Value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
	public class ApplicationCounter : SimpleAmountNotification
	{
		private Model.ClanModel clanModel;

		public ApplicationCounter(int amount = 0)
			: base(amount)
		{}

		public void SetClanModel(Model.ClanModel clanModel)
		{
			// Unsubscribing from the old model stops it from still overwriting Value after a swap.
			if (this.clanModel != null)
			{
				this.clanModel.update -= OnModelUpdate;
			}

			this.clanModel = clanModel;

			if (this.clanModel != null)
			{
				clanModel.update += OnModelUpdate;
				// Runs once now so Value is correct before the next update arrives.
				OnModelUpdate();
			}
		}

		private void OnModelUpdate()
		{
			Value = clanModel.Applications.Count;
		}
	}

	public class UnreadClanWallMessageCounter : SimpleAmountNotification
	{
		private Model.ClanWallModel clanWallModel;

		public UnreadClanWallMessageCounter(Model.ClanWallModel clanWallModel)
			: base(0)
		{
			this.clanWallModel = clanWallModel;
			clanWallModel.update += () => { Value = clanWallModel.GetUnreadMessageCount(); };
		}
	}

}
