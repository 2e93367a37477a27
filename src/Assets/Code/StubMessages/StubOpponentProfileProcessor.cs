/*
 * Accepts only PlayerProfileReply responses. For each fishery in content that has a matching
 * inspector entry, it appends a synthetic Fishery to the reply's profile, taking counts, gear
 * premium flag and rod level from that entry. It then overwrites the profile's last unlocked
 * fishery.
 */
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Managers.Network;

namespace Assets.Code.StubMessages
{
    public class StubOpponentProfileProcessor : StubRequestProcessor
    {
        [SerializeField]
        private string lastUnlockedFisheryId = "amazon.river";

        [SerializeField] 
        private List<FisheryData> stubData;

        public override AcceptResponseMode AcceptResponse(ProtoBuf.IExtensible response)
        {
            // The as cast gives null for any other message type, so every other response is left
            // untouched.
            return (response as PlayerProfileReply) != null ? AcceptResponseMode.Accept : AcceptResponseMode.NoAccept;
        }
        public void ProcessResponse(PlayerProfileReply response)
        {
            // Output order follows content.Fisheries; inspector entries whose Id matches no
            // content fishery are ignored, and with duplicate Ids Find uses the first.
            foreach (FisheryContentModel fisheryModel in content.Fisheries)
            {
                var fishData = stubData.Find(f => f.Id == fisheryModel.Id);
                if (fishData == null)
                {
                    continue;
                }

                var fisheryData = new Fishery();
                fisheryData.fisheryId = fisheryModel.Id;
                // Takes the first CaughtFishCount fish in model order. With 5 fish and a count of
                // 2, the first two fish ids are added; zero or a negative count adds none.
                Add(fisheryModel.Fish, fisheryData.caughtFish, fishData.CaughtFishCount, f => f.Id);
                fisheryData.storyQuest = new StoryQuestInfo();
                fisheryData.storyQuest.completedQuestsAmount = fishData.StoryQuestCount;
                // Same capping as above, applied to BossCount over the model's boss list.
                Add(fisheryModel.BossIds, fisheryData.caughtBosses, fishData.BossCount, f => f.Id);
                fisheryData.gearInfo = new GearSimpleInfo();
                fisheryData.gearInfo.gearId = fisheryModel.Gear.Id;
                fisheryData.gearInfo.isPremium = fishData.PremiumRod;
                // RodLevel is one-based in the inspector and sent zero-based: RodLevel 3 becomes
                // level 2, and the default 1 becomes 0.
                fisheryData.gearInfo.level = fishData.RodLevel - 1;
                fisheryData.collections.Clear();

				// Appends rather than replaces, so entries the reply already had stay alongside
				// the stub ones.
				response.profile.fisheries.Add(fisheryData);
            }
            response.profile.lastUnlockedFishery = lastUnlockedFisheryId;
        }

        /// <summary>
        /// Converts elements in enumeration order until count items have been added or the source
        /// runs out, whichever comes first.
        /// </summary>
        private void Add<T, U>(IEnumerable<T> elements, List<U> list, int count, Converter<T,U> convert)
        {
            foreach (T e in elements)
            {
                if (count <= 0)
                {
                    break;
                }
                --count;
                list.Add(convert(e));
            }
        }

        [Serializable]
        public class FisheryData
        {
            public string Id;
            public int CaughtFishCount;
            public int StoryQuestCount;
            public int BossCount;
            public bool PremiumRod;
            /// <summary>
            /// Defaults to 1 so an untouched entry sends rod level 0.
            /// </summary>
            public int RodLevel = 1;
        }
    }
}
