/*
 * Answers a WorldFishRecordRequest with made-up world records, one per requested fish id, each
 * with random points and a weight derived from them.
 */
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
    public class StubRandomFishRankingProcessor : StubRequestProcessor
    {

        public void ProcessRequest(WorldFishRecordRequest request, List<ProtoBuf.IExtensible> result)
        {
            var reply = new WorldFishRecordReply();
            // One entry per id in request order; a repeated id yields a repeated entry, and an
            // empty list yields an empty reply.
            request.fishIds.ForEach(id =>
            {
                var entry = new WorldFishRecordEntry();
                entry.fishId = id;
                entry.worldRecord = new WorldFishRecord();
                entry.worldRecord.fish = new FishInstance();
                entry.worldRecord.fish.fishId = id;
                entry.worldRecord.fish.stats = new CaughtFishStats();
                entry.worldRecord.fish.stats.fishSizeId = "small";
                // Unity's integer Random.Range excludes the upper bound, so points fall in 10..99.
                entry.worldRecord.fish.stats.points = Random.Range(10,100);
                // Weight tracks points at a tenth: 42 points gives a weight of 4.2.
                entry.worldRecord.fish.stats.weight = 0.1f * entry.worldRecord.fish.stats.points;
                entry.worldRecord.player = new PlayerGeneralInfo();
                // The player id reuses the fish id, so every record gets a different player.
                entry.worldRecord.player.id = id;
                entry.worldRecord.player.name = "najlepszy " + id;
                entry.worldRecord.player.leagueId = "rank_1_roach";
                entry.worldRecord.player.country = "pl";
                reply.entries.Add(entry);
                return;
            });
            result.Add(reply);
        }
    }
}
