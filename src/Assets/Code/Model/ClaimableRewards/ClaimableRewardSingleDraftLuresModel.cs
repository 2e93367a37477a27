/*
 * Holds a list of draft lure reward items; the given list is stored as is, not copied.
 */
using System.Collections.Generic;

namespace Assets.Code.Model.ClaimableRewards
{
    public class ClaimableRewardSingleDraftLuresModel
    {
        public ClaimableRewardSingleDraftLuresModel(List<ClaimableRewardDraftLureItemModel> lures)
        {
            Lures = lures;
        }

        public List<ClaimableRewardDraftLureItemModel> Lures { get; private set; }
    }
}
