/*
 * Display model of one championship reward range, showing the reward's current pack.
 */
using UnityEngine;

namespace Assets.Code.Model.Championship
{
	using Assets.Code.Model.Content.Championship;
	using Assets.Code.Model.Content.Reward;
	
	
	public class ChampionshipRewardModel
	{
		public ChampionshipRewardModel (ChampionshipRewardContentModel contentModel)
		{
			this.contentModel = contentModel;
			// The pack is read once here, while MinPlace and MaxPlace are read from the content
			// model each time.
			Pack = contentModel.Reward.CurrentPack;
		}
		
		private ChampionshipRewardContentModel contentModel;
		public int MinPlace { get { return contentModel.MinPlace; }}
		public int MaxPlace { get { return contentModel.MaxPlace; }}
		public PackContentModel Pack { get; private set; }
	}
}
