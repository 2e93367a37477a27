/*
 * Builds a claimable reward from its proto as a main part plus booster and random-lure parts, all
 * sharing one parsed description. The parts are merged into one list sorted by part id, which
 * drives claiming order and claimed-state tracking. A summary is built once from the main part's
 * items plus booster and lure totals. After construction, Update marks parts claimed as replies
 * arrive, and GetNextPartToClaim walks the sorted list.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.ClaimableRewards
{
    public class ClaimableRewardModel
    {
        public ClaimableRewardModel(ClaimableReward proto, ContentModel content, BackpackModel backpack)
        {
            Id = proto.id;
            Description = new ParametrizedTranslationModel(proto.description);
            // Only the main part is built with true for this flag; booster and random-lure parts
            // pass false.
            MainPart = new ClaimableRewardPartModel(proto.mainPart, content, backpack, true, Description);
            Boosters = proto.boosters
                            .Select(booster => new ClaimableRewardPartModel(booster, content, backpack, false, Description))
                            .ToList();

            RandomLures = proto.randomLures
                .Select(booster => new ClaimableRewardPartModel(booster, content, backpack, false, Description))
                .ToList();

            CollectParts();
            GenerateSummary(content);
        }

        /// <summary>
        /// Factory that hands the proto to the global reward manager instead of calling the
        /// constructor directly; no content or backpack is passed here.
        /// </summary>
        public static ClaimableRewardModel Create(ClaimableReward proto)
        {
            return Game.Instance.RewardManager.Create(proto);
        }

        public long Id { get; private set; }
        public ClaimableRewardPartModel MainPart { get; private set; }
        public List<ClaimableRewardPartModel> Boosters { get; private set; }
        public List<ClaimableRewardPartModel> RandomLures { get; private set; }
        public ClaimableRewardSummaryModel Summary { get { return summary; } }
        public ParametrizedTranslationModel Description { get; private set; }
        public bool FullClaimed { get { return fullClaimed; } }

        public int SC { get { return MainPart.SC; } }
        public int HC { get { return MainPart.HC; } }
        public int EXP { get { return MainPart.EXP; } }
        public TimedBoosterContentModel TimedBooster { get { return MainPart.TimedBooster; } }
        public bool HasOnlyMainPart { get; private set; }

        List<ClaimableRewardPartModel> allParts;
        bool fullClaimed;

        ClaimableRewardSummaryModel summary;

        public ClaimableRewardPartModel GetNextPartToClaim()
        {
            // Because allParts is sorted by id, this returns the lowest-id unclaimed part, or null
            // once every part is claimed.
            return allParts.FirstOrDefault(p => !p.IsClaimed);
        }

        void CollectParts()
        {
            allParts = new List<ClaimableRewardPartModel>();
            allParts.Add(MainPart);
            allParts.AddRange(Boosters);
            allParts.AddRange(RandomLures);
            // Sorting by Id fixes the claim order whatever order the parts had across the three
            // source lists.
            allParts.Sort((p1, p2) => p1.Id.CompareTo(p2.Id));
            // Computed from the parts' current state rather than assumed false. The list is never
            // empty because MainPart is always added.
            fullClaimed = allParts.All(p => p.IsClaimed);
        }

        ClaimableRewardPartModel GetPart(int id)
        {
            return allParts.Find(p => p.Id == id);
        }

        public void Update(ClaimRewardPartReply proto)
        {
            // An id that matches no part makes GetPart return null, and this call then throws. The
            // flag is recomputed after each claim, so FullClaimed turns true with the last one.
            GetPart(proto.claimedPartId).NotifyClaimed();
            fullClaimed = allParts.All(p => p.IsClaimed);
        }

        void GenerateSummary(ContentModel content)
        {
            // The summary is built once here and is not regenerated by Update.
            List<ClaimableRewardItemModel> items = new List<ClaimableRewardItemModel>(MainPart.AllItems);
            items.AddRange(CollectBoosterItems(content));
            items.AddRange(CollectRandomLureItems(content));
            summary = new ClaimableRewardSummaryModel(items);
        }

        List<ClaimableRewardItemModel> CollectBoosterItems(ContentModel content)
        {
            List<ClaimableRewardItemModel> models = new List<ClaimableRewardItemModel>();
            var boosters = new Dictionary<BoosterContentModel, int>();
            // Parts without a content booster are left out. Each remaining part counts once for
            // its booster, so parts A, A, B become items A with 2 and B with 1, each with its pack
            // element looked up by booster id.
            Boosters.Where(part => part.BoosterInfo.Booster != null)
                    .ForEach(part =>
                    {
                        if (boosters.ContainsKey(part.BoosterInfo.Booster))
                        {
                            boosters[part.BoosterInfo.Booster]++;
                        }
                        else
                        {
                            boosters.Add(part.BoosterInfo.Booster, 1);
                        }
                    });

            foreach (var pair in boosters)
            {
                models.Add(new ClaimableRewardBoosterItemModel(pair.Key, pair.Value,
                    content.GetPackElement(PackElementType.BOOSTER, pair.Key.Id)));
            }

            return models;
        }

        List<ClaimableRewardItemModel> CollectRandomLureItems(ContentModel content)
        {
            List<ClaimableRewardItemModel> models = new List<ClaimableRewardItemModel>();
            var rarityToCount = new Dictionary<LureRarity, int>();

            RandomLures.ForEach(r =>
            {
                r.Lures.ForEach(l =>
                {
                    // Lure amounts are summed per rarity across all random-lure parts. For
                    // example, rare 2 and common 1 in one part plus rare 3 in another give rare 5
                    // and common 1.
                    if (rarityToCount.ContainsKey(l.Item.Rarity))
                    {
                        rarityToCount[l.Item.Rarity] += l.Amount;
                    }
                    else
                    {
                        rarityToCount.Add(l.Item.Rarity, l.Amount);
                    }
                });
            });

            models.AddRange(rarityToCount.Select(pair => 
                (ClaimableRewardItemModel)new ClaimableRewardRandomLureItemModel(pair.Key, pair.Value)));

            return models;
        }
    }
}
