/*
 * Holder of the latest challenge ranking. It is empty until Update sets the entries, local player,
 * record and content together, and it raises no change event.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Model
{
	public class ChallengeRankingModel
	{
		public ChallengeRankingModel(){
		}
		
		public List<ChallengeRankingEntryModel> Entries { get; private set; }
        public ChallengeRecordModel PlayerRecord { get; private set; }
        public ChallengeRankingEntryModel LocalPlayer { get; private set; }
        public ChallengeContentModel ChallengeContentModel { get; private set; }

        public void Update(List<ChallengeRankingEntryModel> entries,  ChallengeRankingEntryModel localPlayer, ChallengeRecordModel playerRecord, ChallengeContentModel challengeContentModel)
        {
            this.Entries = entries;
            this.PlayerRecord = playerRecord;
            this.LocalPlayer = localPlayer;
            this.ChallengeContentModel = challengeContentModel;
        }
	}
}
