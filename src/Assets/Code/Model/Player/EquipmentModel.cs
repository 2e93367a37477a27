/*
 * Holds the currently equipped gear, lure and buffs as references into the backpack's models and
 * forwards their update events to itself. Update applies only the parts that the message
 * specifies. Replaced models are unsubscribed before new ones are subscribed, so each equipped
 * model forwards its updates once. Buffs are also indexed by type for lookup.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
    public class EquipmentModel : BaseUpdatableModel
    {
        private GearModel gearModel;
        private LureModel lureModel;

        private List<BuffModel> buffModels = new List<BuffModel>();
        private Dictionary<BuffType, BuffModel> buffsByType = new Dictionary<BuffType, BuffModel>();
        
        public EquipmentModel() {}

        public void Update(BackpackModel backpack, Equipment equipmentProto)
        {
            if (equipmentProto != null)
            {
                Lock();
                if (equipmentProto.gearIdSpecified)
                {
                    // The old gear is detached first; otherwise its changes would keep signalling
                    // this model after it is replaced.
                    if (GearModel != null)
                        GearModel.update -= SignalUpdate;

                    GearModel = backpack.GetGear(equipmentProto.gearId);
                    GearModel.update += SignalUpdate;
                }

                if (equipmentProto.endingSpecified)
                {
                    LureModel newLureModel = backpack.GetLure(equipmentProto.ending);

                    // Sending the same lure again does nothing, so its subscription is not added
                    // twice.
                    if (LureModel != newLureModel)
                    {
                        if (LureModel != null)
                        {
                            LureModel.update -= SignalUpdate;
                            LureModel.IsEquipped = false;
                        }

                        // The LureModel setter also clears IsEquipped on the previous lure and
                        // sets it on the new one.
                        LureModel = newLureModel;
                        LureModel.IsEquipped = true;
                        LureModel.update += SignalUpdate;
                    }
                }

                // Before the list is replaced, the previous buffs are detached, and each stays
                // marked equipped only if its id is still in the new list.
                buffModels.ForEach(
                    buff =>
                    {
                        buff.update -= SignalUpdate;
                        buff.IsEquipped = equipmentProto.buffs.Contains(buff.Id);
                    });
                buffsByType.Clear();

                UpdateValue(ref buffModels,
                    equipmentProto.buffs.ConvertAll<BuffModel>(backpack.GetBuff));
                buffModels.ForEach(
                    buff =>
                    {
                        buff.update += SignalUpdate;
                        buff.IsEquipped = true;
                        // Buffs that share a type overwrite each other in the map, so the last one
                        // listed wins.
                        buffsByType[buff.Type] = buff;
                    });

                // The list is sorted in place by the numeric enum value of Type.
                buffModels.Sort((a, b) => (int)a.Type - (int)b.Type);

                Unlock();
            }
        }

        public BuffModel GetBuffForType(BuffType buffType)
        {
            // This throws when no buff of that type is equipped, so check HasBuffForType first.
            return buffsByType[buffType];
        }
        
        public bool HasBuffForType(BuffType buffType)
        {
            return buffsByType.ContainsKey(buffType);
        }

        public GearModel GearModel
        {
            get { return gearModel; }
            set { UpdateValue(ref gearModel, value); }
        }

        public LureModel LureModel
        {
            get { return lureModel; }
            set
            {
                if (lureModel != null)
                    lureModel.IsEquipped = false;

                UpdateValue(ref lureModel, value);
                lureModel.IsEquipped = true;
            }
        }

        public System.Collections.Generic.ICollection<BuffModel> BuffModels
        {
            get { return buffModels; }
        }
    }
}
