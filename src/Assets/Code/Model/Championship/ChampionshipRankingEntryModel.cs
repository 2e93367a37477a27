/*
 * One row of a championship ranking: place, score, player profile, perks and whether it is the
 * local player.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using System.Collections.Generic;

namespace Assets.Code.Model.Championship
{
	public class ChampionshipRankingEntryModel
	{
		/// <summary>
		/// Builds a profile from the general player info and content. The other constructor takes
		/// an existing profile. Both set the fields through Setup.
		/// </summary>
		public ChampionshipRankingEntryModel(int place, int score, PlayerGeneralInfo playerInfo, Content.ContentModel contentModel, List<BasePerkModel> perks, bool isMe)
		{
            Setup(place, score, new PlayerProfileModel(playerInfo, contentModel), perks, isMe);
		}

        public ChampionshipRankingEntryModel(int place, int score, PlayerProfileModel playerProfile, List<BasePerkModel> perks, bool isMe)
        {
            Setup(place, score, playerProfile, perks, isMe);
        }

        private void Setup(int place, int score, PlayerProfileModel playerProfile, List<BasePerkModel> perks, bool isMe)
        {
            this.Place = place;
            this.Score = score;
            this.Player = playerProfile;
            this.Perks = perks;
            this.IsMe = isMe;
        }

		public int Place { get; private set; }
		public int Score { get; private set; }
		public PlayerProfileModel Player { get; private set; }
		public List<BasePerkModel> Perks { get; private set; }
		public bool IsMe { get; private set; }
	}
}
