/*
 * Handles gear requests to the server: a timed refresh scheduled from the gears refresh time in
 * player info, premium upgrades after a resource check, and perk shuffling. ShufflePerk remembers
 * the slot and a one-shot callback; the reply's perks are converted, sorted by fish rarity and
 * then by effect values, and delivered once. ConfirmPerk then sends the chosen shuffled perk for
 * the remembered gear, so it has to follow ShufflePerk.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    public class GearManager : AbstractRequestGameManager
    {

        /// <summary>
        /// Set by ShufflePerk and read by ConfirmPerk to find the gear id.
        /// </summary>
        private GearPerkSlotModel shufflePerkModel;
        /// <summary>
        /// Taken and cleared by OnPerkShuffled, so each shuffle reply reaches its callback at most
        /// once.
        /// </summary>
        private Action<IList<ShuffledPerkModel>> onPerkShuffled;
        
        /// <summary>
        /// Stored by InitData from the profile and used once the player manager reports it is
        /// initialized.
        /// </summary>
        private int refreshTime;
        /// <summary>
        /// Tie-break order used when two perks compare equal by fish.
        /// </summary>
        private static readonly GearPerkEffectType[] EFFECTS_ORDER = new[]
        {
            GearPerkEffectType.GPE_FISH_WEIGHT,
            GearPerkEffectType.GPE_FISH_PROBABILITY,
            GearPerkEffectType.GPE_ROD_DAMAGE,
        };

        /// <summary>
        /// The one pending refresh task; replaced by each scheduleRefresh.
        /// </summary>
        private TimerManager.TimerTask refreshTask;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.ConnectionManager.Register<PlayerInfo>(OnPlayerInfo, false);
            Game.PlayerManager.initData += InitData;
            Game.PlayerManager.initialized += OnInitialized;
        }

        private void OnInitialized()
        {
            scheduleRefresh(refreshTime);
        }

        private void InitData(MyProfileReply obj)
        {
            refreshTime = obj.playerInfo.gears.refreshTime;
        }

        private void OnPlayerInfo(PlayerInfo obj)
        {
            if (obj.gears != null)
            {
                scheduleRefresh(obj.gears.refreshTime);
            }
        }

        /// <summary>
        /// Removes any previous task so only one refresh is pending. When the task fires, it sends
        /// a RefreshRequest whose reply is treated as a success.
        /// </summary>
        private void scheduleRefresh(int refreshTime)
        {
            if (refreshTask != null)
            {
                Game.TimerManager.RemoveTask(refreshTask.id);
            }
            refreshTask = Game.TimerManager.AddTask(() =>
            {
                SendGeneralRequest<RefreshRequest, RefreshReply>(new RefreshRequest(), delegate
                {
                    OnGeneralReply<RefreshReply>(true);
                });
            }, refreshTime, false);
        }

        /// <summary>
        /// The resource check passes back the price that was chosen, and its Id goes into the
        /// upgrade request.
        /// </summary>
        public void UpgradeGearToPremium(string id, Action onOkCallback)
        {
            Game.ShopManager.CheckResources(Content.GetGear(id).PremiumUpgradePrice,
                price => RequestUpgradeGearToPremium(id, price, onOkCallback, OnFailCallback),
                OnFailCallback, ShopEnterModel.FromResourceDeficiency.ToUpgradeGear);
        }

        private void RequestUpgradeGearToPremium(string id, SinglePriceContentModel price, Action onOkCallback, Action onFailCallback)
        {
            SendGeneralRequest<UpgradeGearToPremiumRequest, UpgradeGearToPremiumReply>(new UpgradeGearToPremiumRequest { id = id, price_id = price.Id },
                OnUpgradeGearReply, onOkCallback, onFailCallback); 
        }

        private void OnFailCallback()
        {

        }

        private void OnUpgradeGearReply(UpgradeGearToPremiumReply reply)
        {
            OnGeneralReply<UpgradeGearToPremiumReply>(reply.result);
        }
        
        
        /// <summary>
        /// Free only when the slot has no perk and the shuffle is free if empty: with HasPerk false
        /// and FreeIfEmpty true the request goes out without a price id, otherwise ShufflePrice
        /// must pass a resource check. In both paths onPositiveResourceCheck runs before the
        /// request is sent.
        /// </summary>
        public void ShufflePerk(GearPerkSlotModel model, GearShuffleContentModel shuffleModel, 
            Action onPositiveResourceCheck, Action<IList<ShuffledPerkModel>> onPerkShuffled)
        {
            shufflePerkModel = model;
            this.onPerkShuffled = onPerkShuffled;
            var request = new ShuffleGearPerkRequest();
            request.gearId = model.ContentItem.Gear.Id;
            request.shuffleId = shuffleModel.Id;
            request.slotIndex = model.ContentItem.SlotIndex;

            var price = model.PerkModel.HasPerk || !shuffleModel.FreeIfEmpty? shuffleModel.ShufflePrice : null;
            if (price == null)
            {
                onPositiveResourceCheck();
                SendGeneralRequest<ShuffleGearPerkRequest, ShuffleGearPerkReply>(request, OnPerkShuffled);
            }
            else
            {
                Game.ShopManager.CheckResources(price, delegate(SinglePriceContentModel choosenPrice)
                {
                    onPositiveResourceCheck();
                    request.priceId = choosenPrice.Id;
                    SendGeneralRequest<ShuffleGearPerkRequest, ShuffleGearPerkReply>(request, OnPerkShuffled);
                }, OnFailedCallback, ShopEnterModel.FromResourceDeficiency.ToShufflePerk);
            }
        }

        /// <summary>
        /// Needs shufflePerkModel from an earlier ShufflePerk. A null perk leaves shuffledId unset
        /// in the request.
        /// </summary>
        public void ConfirmPerk(ShuffledPerkModel newPerk)
        {
            var request = new ConfirmShuffledGearPerkRequest();
            request.gearId = shufflePerkModel.ContentItem.Gear.Id;
            if (newPerk != null)
            {
                request.shuffledId = newPerk.ShuffledId;
            }
            Game.ConnectionManager.SendData(request);
        }

        /// <summary>
        /// The callback is copied and cleared before it runs, so a new ShufflePerk started from
        /// inside the callback keeps its own callback.
        /// </summary>
        private void OnPerkShuffled(ShuffleGearPerkReply reply)
        {
            OnGeneralReply<ShuffleGearPerkReply>(reply.result);

            List<ShuffledPerkModel> perks = reply.perkInfo.ConvertAll(proto => new ShuffledPerkModel(proto, Content));
            perks.Sort(CompareShuffledPerks);
            var listener = onPerkShuffled;
            onPerkShuffled = null;
            if (listener != null)
            {
                listener(perks);
            }
        }

        private void OnFailedCallback()
        {
        }

        /// <summary>
        /// Fish comparison decides first; only ties go on to the effects in EFFECTS_ORDER, stopping
        /// at the first one that differs.
        /// </summary>
        private int CompareShuffledPerks(ShuffledPerkModel first, ShuffledPerkModel second)
        {
            int comparison = CompareShuffledPerksByFish(first, second);
            for (int i = 0; comparison == 0 && i < EFFECTS_ORDER.Length; ++i)
            {
                comparison = CompareShuffledPerksByEffect(first, second, EFFECTS_ORDER[i]);
            }
            return comparison;
        }

        /// <summary>
        /// Sorts higher values first: with a at 5 and b at 8, Math.Sign(3) is 1, so b comes before
        /// a.
        /// </summary>
        private int CompareShuffledPerksByEffect(ShuffledPerkModel first, ShuffledPerkModel second, GearPerkEffectType gearPerkEffectType)
        {
            return CompareWithNullCheck(first.GetEffect(gearPerkEffectType), second.GetEffect(gearPerkEffectType),
                (a,b) => Math.Sign(b.Value - a.Value));
        }


        /// <summary>
        /// Reversed CompareTo puts higher rarity first.
        /// </summary>
        private int CompareShuffledPerksByFish(ShuffledPerkModel first, ShuffledPerkModel second)
        {
            return CompareWithNullCheck(first.PerkModel.Fish, second.PerkModel.Fish,
                (a,b) => b.Rarity.CompareTo(a.Rarity));
        }

        /// <summary>
        /// A present value sorts before a missing one (first present and second null gives -1), and
        /// two nulls compare equal.
        /// </summary>
        private int CompareWithNullCheck<T>(T first, T second, Func<T, T, int> comparer) 
        {
            if (first != null)
            {
                return second != null? comparer(first, second) : -1;
            }
            return second != null? 1 : 0 ;
        }

    }
}
