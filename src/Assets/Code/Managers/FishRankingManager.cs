/*
 * Requests world fish records from the server and wraps each reply in a ranking model for the
 * caller. GetRecords asks about several fish at once and builds its model with the fishery list
 * and the current fishery. GetRecordsForSingleFish asks about one fish and builds its model with
 * the player's profile.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Ranking;
using Assets.Code.Model.Content.Fish;

namespace Assets.Code.Managers
{
    public class FishRankingManager : AbstractRequestGameManager
    {
        public void GetRecords(IEnumerable<string> fishIds, Action<FishRankingModel> onOk)
        {
            WorldFishRecordRequest request = new WorldFishRecordRequest();
            request.fishIds.AddRange(fishIds);

            SendGeneralRequest<WorldFishRecordRequest, WorldFishRecordReply>(request,
                delegate(WorldFishRecordReply reply)
                {
                    // Only a success handler is passed here; onOk runs after the general reply
                    // handling.
                    OnGeneralReply<WorldFishRecordReply>();
                    onOk(new FishRankingModel(reply, Content, Game.FisheryManager.AllFisheries, Game.FisheryManager.CurrentFisheryModel));
                });
        }

        public void GetRecordsForSingleFish(string fishId, Action<SingleFishRankingModel> onOk)
        {
            WorldFishRankingRequest request = new WorldFishRankingRequest();
            request.fishId = fishId;
            SendGeneralRequest<WorldFishRankingRequest, WorldFishRankingReply>(request,
                delegate(WorldFishRankingReply reply)
                {
                    OnGeneralReply<WorldFishRankingReply>();
                    onOk(new SingleFishRankingModel(reply, fishId, Game.PlayerManager.Player.Profile, Content));
                });
        }
    }
}
