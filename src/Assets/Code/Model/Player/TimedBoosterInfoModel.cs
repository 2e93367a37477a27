/*
 * Mirrors the server's list of timed booster slots and which slot, if any, is opening. Update
 * reuses slot models by position and passes each one the shared opening index, opening timestamp
 * and instant-open price schedule. UpdateOnStartOpeningBooster changes those shared values locally
 * when an opening starts, without a server message.
 */
namespace Assets.Code.Model.Player
{
    using Assets.Code.Model.Content;
    using Assets.Code.Model.Proto;
    using Assets.Code.Utils;
    using System.Collections.Generic;

    public class TimedBoosterInfoModel : BaseUpdatableModel
    {
        public TimedBoosterInfoModel()
        {
        }

        public void Update(TimedBoosterInfo proto, ContentModel contentModel, string lastUnlockedFisheryId)
        {
            // A null proto leaves the model untouched and signals nothing.
            if (proto == null)
            {
                return;
            }

            // -1 means no booster is opening.
            int openingIndex = proto.openingBoosterInfo == null ? -1 : proto.openingBoosterInfo.index;

            if (this.Boosters == null)
            {
                this.Boosters = new List<TimedBoosterModel>();
            }
            if (proto.openingBoosterInfo != null)
            {
                // Converts the relative timeToOpen into an absolute time on Timer.TimeFromStart;
                // without opening info the previous timestamp is kept.
                this.OpeningTimestamp = Timer.TimeFromStart + proto.openingBoosterInfo.timeToOpen;
            }

            // With no opening info, every slot receives an empty price schedule.
            List<TimedBoosterInstantOpenPrice> openPrices = proto.openingBoosterInfo != null ? proto.openingBoosterInfo.prices : new List<TimedBoosterInstantOpenPrice>();

            // Slots are matched by position: existing models are updated in place and extra proto
            // entries append new ones. Models beyond the proto's count are left as they are.
            for (int i = 0; i < proto.timedBoosters.Count; i++)
            {
                if (i < this.Boosters.Count)
                {
                    this.Boosters[i].Update(proto.timedBoosters[i], contentModel, i, openingIndex, this.OpeningTimestamp, openPrices, lastUnlockedFisheryId);
                }
                else
                {
                    this.Boosters.Add(new TimedBoosterModel(proto.timedBoosters[i], contentModel, i, openingIndex, this.OpeningTimestamp, openPrices, lastUnlockedFisheryId));
                }
            }

            // Runs after the loop so the slot at the opening index already exists.
            this.OpeningBooster = openingIndex == -1 ? null : this.Boosters[proto.openingBoosterInfo.index];

            this.SignalUpdate();
        }

        /// <summary>
        /// An index of -1 clears the opening booster. Every slot is told the new index so the
        /// matching slot can build its price schedule.
        /// </summary>
        public void UpdateOnStartOpeningBooster(int index, float timeToOpen)
        {
            this.OpeningBooster = index == -1 ? null : this.Boosters[index];
            this.OpeningTimestamp = Timer.TimeFromStart + timeToOpen;
            foreach (var booster in this.Boosters)
            {
                booster.UpdateOpeningIndex(index, this.OpeningTimestamp);
            }

            this.SignalUpdate();
        }

        #region Properties

        public List<TimedBoosterModel> Boosters { get; private set; }

        public TimedBoosterModel OpeningBooster { get; private set; }

        public float OpeningTimestamp { get; private set; }

        #endregion

    }
}
