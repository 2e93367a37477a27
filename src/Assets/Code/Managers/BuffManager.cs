/*
 * Manages the player's buffs by building buff lists from the player's equipment and backpack,
 * filtered by feature locks and duel availability. It also sends equip, unequip and add requests
 * to the server. Each request goes through SendGeneralRequest from the base class with the
 * caller's onOk and onFail callbacks, and each reply handler passes the reply's result to
 * OnGeneralReply. Equip and unequip change the model's IsEquipped flag locally before the request
 * is sent.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
    public class BuffManager : AbstractRequestGameManager
    {
        public void EquipBuff(BuffModel buffModel, Action onOk, Action onFail, bool cacheState = true)
        {
            SendEquipBuffRequest(buffModel, onOk, onFail);
        }

        public void UnequipBuff(BuffModel buffModel, Action onOk, Action onFail, bool cacheState = true)
        {
            SendUnequipBuffRequest(buffModel, onOk, onFail);
        }

        /// <summary>
        /// Adds exactly one unit by delegating to the amount overload, which sends only the buff's
        /// Id and the amount.
        /// </summary>
        public void AddBuff(BuffModel buffModel, Action onOk, Action onFail)
        {
            AddBuff(buffModel, 1, onOk, onFail);
        }

        public void AddBuff(BuffModel buffModel, int amount, Action onOk, Action onFail)
        {
            SendAddBuffRequest(buffModel.Id, amount, onOk, onFail);
        }

        public List<BuffModel> GetAllBuffs()
        {
            List<BuffModel> buffs = new List<BuffModel>();
            // One model per BuffType value, so the list has as many entries as the enum has
            // members, whatever their lock state.
            foreach (BuffType buffType in Enum.GetValues(typeof(BuffType)))
            {
                buffs.Add(GetModel(buffType));
            }
            return buffs;
        }

        public List<BuffModel> GetAvailableBuffs()
        {
            List<BuffModel> buffs = new List<BuffModel>();
            foreach (BuffType buffType in Enum.GetValues(typeof(BuffType)))
            {
                BuffModel model = GetModel(buffType);
                if (!IsLocked(model))
                {
                    buffs.Add(model);
                }
            }
            return buffs;
        }

        public List<BuffModel> GetBuffsForDuel()
        {
            List<BuffModel> buffs = new List<BuffModel>();
            foreach (BuffType buffType in Enum.GetValues(typeof(BuffType)))
            {
                BuffModel model = GetModel(buffType);
                // A buff is offered for duels only when its feature lock is open and the model
                // marks it AvailableInDuel.
                if (!IsLocked(model) && model.AvailableInDuel)
                {
                    buffs.Add(GetModel(buffType));
                }
            }
            return buffs;
        }

        private bool IsLocked(BuffModel buff)
        {
            return Game.LockFeatureManager.IsLocked(buff.LockId);
        }

        private BuffModel GetModel(BuffType type)
        {
            // The buff equipped for a type takes precedence; otherwise the backpack's default buff
            // for that type is used.
            return Game.PlayerManager.Player.Equipment.HasBuffForType(type) ? Game.PlayerManager.Player.Equipment.GetBuffForType(type) : Game.PlayerManager.Player.Backpack.GetDefaultBuffForType(type);
        }

        // server buff methods

        private void SendEquipBuffRequest(BuffModel buff, Action onOk, Action onFail)
        {
            // The flag is set before the server replies, so the local model shows the buff as
            // equipped while the request is still pending.
            buff.IsEquipped = true;
            EquipBuffRequest buffRequest = new EquipBuffRequest() { buffId = buff.Id };
            SendGeneralRequest<EquipBuffRequest, EquipBuffReply>(buffRequest, false, OnEquipBuffReply, onOk, onFail);
        }

        private void OnEquipBuffReply(EquipBuffReply equipBuffReply)
        {
            OnGeneralReply<EquipBuffReply>(equipBuffReply.result);
        }

        private void SendUnequipBuffRequest(BuffModel buff, Action onOk, Action onFail)
        {
            // As with equipping, the local flag is cleared before the server replies.
            buff.IsEquipped = false;
            UnequipBuffRequest buffRequest = new UnequipBuffRequest() { buffId = buff.Id };
            SendGeneralRequest<UnequipBuffRequest, UnequipBuffReply>(buffRequest, false, OnUnequipBuffReply, onOk, onFail);
        }

        private void OnUnequipBuffReply(UnequipBuffReply unequipBuffReply)
        {
            OnGeneralReply<UnequipBuffReply>(unequipBuffReply.result);
        }

        private void SendAddBuffRequest(string buffId, int amount, Action onOk, Action onFail)
        {
            AddBuffRequest buffRequest = new AddBuffRequest() { buffId = buffId, amount = amount };
            SendGeneralRequest<AddBuffRequest, AddBuffReply>(buffRequest, OnAddBuffReply, onOk, onFail);
        }

        private void OnAddBuffReply(AddBuffReply addBuffReply)
        {
            OnGeneralReply<AddBuffReply>(addBuffReply.result);
        }
    }
}
