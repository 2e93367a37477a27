/*
 * Holds one visibility model per fish, keyed by fish id, built from the backpack's lures that have
 * a fish. Queries and updates look fish up with the dictionary indexer, so an id with no lure
 * throws KeyNotFoundException.
 */
namespace Assets.Code.Model.Player
{
    using Assets.Code.Model.Content.Item;
    using System.Collections.Generic;
    using System.Linq;

    public class VisibleFishModel
    {
        Dictionary<string, SingleFishVisibilityModel> visibilities;

        public VisibleFishModel(BackpackModel backpackModel)
        {
            // ToDictionary throws if two lures share a fish id.
            this.visibilities = backpackModel.Lures
                .Where(lure => lure.Fish != null)
                .ToDictionary(lure => lure.Fish.Id, lure => new SingleFishVisibilityModel(lure));
        }

        public bool IsFishVisible(string fishId)
        {
            return this.visibilities[fishId].IsVisible;
        }

        public bool IsFishActive(string fishId)
        {
            return this.visibilities[fishId].IsActive;
        }

        /// <summary>
        /// Marks each caught fish; this method only sets caught state and never clears it.
        /// </summary>
        public void Update(HashSet<string> catchedFish)
        {
            foreach (var fish in catchedFish)
            {
                this.visibilities[fish].SetCaught();
            }
        }

        /// <summary>
        /// Gives each known fish a new LockModel from the element whose id matches, which also sets
        /// the fish's active state.
        /// </summary>
        internal void Update(Proto.ActivationElementCollectionInfo activationFish)
        {
            foreach (var visibility in this.visibilities)
            {
                visibility.Value.FishLock = new LockModel(activationFish.elements.Find(fishLock => fishLock.id == visibility.Key));
            }
        }
    }
}
