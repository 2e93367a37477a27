/*
 * Holds the player's per-item state for gear, lures, boosters and buffs, each keyed by content id,
 * and keeps three counter models derived from that state. Setup must run first: it builds one item
 * model per content entry and forwards every item's update event to this model. The Update
 * overloads then push server messages into the existing item models by id, so an id missing from
 * the content throws. After backpack data is applied, the booster, new-lure and fusion counters
 * are recomputed from the freshly updated models. Lure limit refresh requests are relayed through
 * the refreshRequest event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class BackpackModel : BaseUpdatableModel
    {
        private Dictionary<string, GearModel> gears;
        private Dictionary<string, LureModel> lures;
        private Dictionary<string, BoosterModel> boosters;
        private Dictionary<string, BuffModel> buffs;

        /// <summary>
        /// These counter models are exposed to other code, and their amounts are recalculated only
        /// inside Update when a backpack message is present.
        /// </summary>
        private GameObjectModel boosterCountModel = new GameObjectModel("boosterCountModel");
        private GameObjectModel newLureCountModel = new GameObjectModel("newLureCountModel");
        private GameObjectModel lureFusionCountModel = new GameObjectModel("lureFusionCountModel");

        public void Setup(ContentModel content)
        {
            // ToDictionary throws on duplicate content ids, so each id in a content list must be
            // unique.
            gears = content.GearSets.ToDictionary((GearContentModel gear) => gear.Id, (GearContentModel gear) => new GearModel(gear, content));
            lures = content.Lures.ToDictionary((LureContentModel lure) => lure.Id, (LureContentModel lure) => new LureModel(content, lure));
            boosters = content.Boosters.ToDictionary((BoosterContentModel booster) => booster.Id, (BoosterContentModel booster) => new BoosterModel(content, booster));
            buffs = content.Buffs.ToDictionary((BuffContentModel buff) => buff.Id, (BuffContentModel buff) => new BuffModel(buff));
            // Forwarding each item's update event means a change on any single item signals a
            // change of the whole backpack.
            gears.Values.ForEach(gear => gear.update += SignalUpdate);
            lures.Values.ForEach(lure => lure.update += SignalUpdate);
            boosters.Values.ForEach(booster => booster.update += SignalUpdate);
            buffs.Values.ForEach(buff => buff.update += SignalUpdate);
            // Lure limit refresh requests are not handled here; OnRequestRefresh re-raises them as
            // refreshRequest.
            lures.Values.ForEach(l => l.Limit.requestRefresh += OnRequestRefresh);
        }

        public void Update(Backpack backpackProto, GearsInfo gearsProto, List<ActivationElementCollectionInfo> activationElements, ContentModel content)
        {
            // Only the first activation collection of type LURES is used, and when there is none
            // the lure locks are left unchanged.
            ActivationElementCollectionInfo activationLures = activationElements.Where(a => a.type.Equals(ActivationElementCollectionInfo.Type.LURES)).FirstOrDefault();

            if (activationLures != null)
                lures.Values.ForEach(lure => lure.LureLock = new LockModel(activationLures.elements.Find(lureLock => lureLock.id == lure.Id)));

            if (backpackProto != null)
            {
                Lock();
                // Item models are updated before the counters below, because each counter is
                // computed from the already updated item amounts and flags.
                UpdateLureModels(backpackProto.lures);
                UpdateBoosterModels(backpackProto.boosters);
                UpdateBuffModels(backpackProto.buffs);
                UpdateBoosterCountModel();
                UpdateNewLureCountModel();
                UpdateLureFusionCountModel();
                Unlock();
            }
            if (gearsProto != null)
            {
                // Gears come from a separate message and are updated after Unlock, whether or not
                // backpack data was sent.
                UpdateGearModels(gearsProto.gears, content);
            }
        }

        public void Update(List<TimeLimitedLureInfo> limits)
        {
            // Each limit is routed by lureId, and the dictionary indexer throws
            // KeyNotFoundException for an unknown id.
            limits.ForEach(l => lures[l.lureId].Update(l));
        }

        public void SetupLastFishery(FisheryModel lastFishery)
        {
            // Each booster stores this fishery because its parameter lookup reads the fishery
            // before falling back to the league.
            boosters.ForEach(booster => booster.Value.SetupLastUnlockedFishery(lastFishery));
        }

        public void SetupLeague(LeagueContentModel league)
        {
            boosters.ForEach(booster => booster.Value.SetupLeague(league));
        }

        public override void Dispose()
        {
            base.Dispose();

            // The null checks cover a model that is disposed before Setup has created the
            // dictionaries.
            if (gears != null)
                foreach (GearModel gear in gears.Values)
                    gear.Dispose();

            if (lures != null)
                foreach (LureModel lure in lures.Values)
                    lure.Dispose();

            if (boosters != null)
                foreach (BoosterModel booster in boosters.Values)
                    booster.Dispose();

            if (buffs != null)
                foreach (BuffModel buff in buffs.Values)
                    buff.Dispose();
        }

        public LureModel GetLure(string lureId)
        {
            return lures[lureId];
        }

        public BuffModel GetBuff(string buffId)
        {
            return buffs[buffId];
        }

        public BuffModel GetDefaultBuffForType(BuffType buffType)
        {
            // This returns the first buff with a matching type in dictionary enumeration order,
            // and First throws InvalidOperationException when no buff has that type.
            return buffs.Values.First(buff => buff.Type == buffType);
        }

        public BoosterModel GetBooster(string id)
        {
            return boosters[id];
        }

        public GearModel GetGear(string gearId)
        {
            return gears[gearId];
        }

        public System.Collections.Generic.ICollection<LureModel> Lures
        {
            get { return lures.Values; }
        }

        public System.Collections.Generic.IEnumerable<BoosterModel> Boosters
        {
            get { return boosters.Values; }
        }

        public System.Collections.Generic.ICollection<BuffModel> Buffs
        {
            get { return buffs.Values; }
        }

        public GameObjectModel NewLureCountModel
        {
            get { return newLureCountModel; }
        }

        public GameObjectModel LureFusionCountModel
        {
            get { return lureFusionCountModel; }
        }

        public GameObjectModel BoosterCountModel
        {
            get { return boosterCountModel; }
        }

        private void UpdateLureModels(List<Lure> lureModelProtos)
        {
            // Each proto is matched by id through GetLure, so an id absent from the content
            // throws, and lures not listed in the message keep their previous state.
            lureModelProtos.ForEach(lure => GetLure(lure.id).Update(lure));
        }

        private void UpdateGearModels(List<Gear> gearProtos, ContentModel content)
        {
            gearProtos.ForEach(gear => GetGear(gear.id).Update(gear, content));
        }

        private void UpdateBoosterModels(List<Booster> boosterProtos)
        {
            boosterProtos.ForEach(booster => GetBooster(booster.id).Update(booster));
        }

        private void UpdateBuffModels(List<Buff> buffProtos)
        {
            buffProtos.ForEach(buff => GetBuff(buff.id).Update(buff));
        }

        private void UpdateBoosterCountModel()
        {
            // This sums the amounts of all boosters; for example, two boosters holding 2 and 3
            // give a count of 5.
            boosterCountModel.SetAmount(boosters.Values.Sum((boosterModel) => boosterModel.Amount));
        }

        private void UpdateNewLureCountModel()
        {
            newLureCountModel.SetAmount(lures.Values.Count(IsNew));
        }

        private void UpdateLureFusionCountModel()
        {
            lureFusionCountModel.SetAmount(lures.Values.Count((lure) => lure.IsUpgradeable));
        }

        private int GetBoosterAmount(BoosterModel boosterModel)
        {
            return boosterModel.Amount;
        }

        private bool IsNew(LureModel lureModel)
        {
            return lureModel.IsNew;
        }

        public event Action refreshRequest;

        /// <summary>
        /// This re-raises a lure limit's refresh request to this model's subscribers, and the null
        /// check skips the call when there are no handlers.
        /// </summary>
        private void OnRequestRefresh()
        {
            if (refreshRequest != null)
                refreshRequest();
        }

        public System.Collections.Generic.IEnumerable<GearModel> Gears
        {
            get { return gears.Values; }
        }

    }
}
