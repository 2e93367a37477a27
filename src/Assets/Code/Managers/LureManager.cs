/*
 * Sends lure upgrade, equip, add, sell and mark-as-seen requests to the server through
 * SendGeneralRequest, and each has a private reply handler that passes the reply result to
 * OnGeneralReply. An upgrade first goes through the shop's resource check, which picks the price
 * to pay. The upgraded lure is kept in a field until its reply raises lureUpgraded. Mark-as-seen
 * requests go out one at a time: ids that arrive while one is pending are buffered and sent
 * together when its reply comes back.
 */
namespace Assets.Code.Managers {
    using global::Assets.Code.Managers.Network;
    using global::Assets.Code.Model;
    using global::Assets.Code.Model.Content;
    using global::Assets.Code.Model.Content.Price;
    using global::Assets.Code.Model.Duels;
    using global::Assets.Code.Model.Player;
    using global::Assets.Code.Model.Proto;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    public class LureManager : AbstractRequestGameManager {
        private BackpackModel backpack;
        /// <summary>
        /// Lure of the most recent upgrade request. If a later upgrade is sent before the earlier
        /// reply arrives, it replaces this value, and both replies then report the later lure.
        /// </summary>
        private LureModel lureToUpgrade;
        /// <summary>
        /// Lure ids waiting for the pending mark-as-seen reply. Ids are not deduplicated, so an id
        /// marked twice is sent twice.
        /// </summary>
        private ICollection<string> seenLures = new List<string>();
        public LureManager()
            : base() {
        }
        public event Action<LureModel> lureUpgraded;
        public event Action<LureModel> lureEquiped;
        public override void OnGameStarted() {
            base.OnGameStarted();
        }
        public void UpgradeLure(LureModel model, Action onOkCallback, Action onFailCallback) {
            // Resources are checked against the next upgrade's price. The request goes out only
            // when the check succeeds, and it uses the price the check hands back, whose Id
            // becomes priceId.
            this.Game.ShopManager.CheckResources(model.NextUpgrade.UpgradePrice, (price) => {
                this.RequestUpgradeLure(model, price, onOkCallback, onFailCallback);
            }, onFailCallback, ShopEnterModel.FromResourceDeficiency.ToUpgradeLure);
        }
        public void EquipLure(string lureId, bool waitForResponse, Action onOkCallback, Action onFailCallback) {
            this.RequestEquipLure(lureId, waitForResponse, onOkCallback, onFailCallback);
        }
        public void AddLure(string lureId, int amount, Action onOkCallback, Action onFailCallback) {
            this.RequestAddLure(lureId, amount, onOkCallback, onFailCallback);
        }
        public void MarkLureAsSeen(string lureId) {
            // A registered reply callback means a mark-as-seen request is still pending, so the id
            // is buffered rather than starting a second request.
            if (this.HasRegisteredCallback<MarkLureAsSeenReply>()) {
                seenLures.Add(lureId);
            } else {
                this.RequestMarkLurseAsSeen(new List<string>() { lureId });
            }
        }
        public void SellLure(LureModel lure, bool all, Action onOk, Action onFailed) {
            this.RequestSellLure(lure, all, onOk, onFailed);
        }
        private void RequestUpgradeLure(LureModel model, SinglePriceContentModel price, Action onOkCallback, Action onFailCallback) {
            this.Game.AnalyticsManager.LogLureFusion(price, model);
            this.lureToUpgrade = model;
            this.SendGeneralRequest<UpgradeLureRequest, UpgradeLureReply>(new UpgradeLureRequest() { lureId = model.Id, priceId = price.Id }, this.OnUpgradeLureReply, onOkCallback, onFailCallback);
        }
        private void OnUpgradeLureReply(UpgradeLureReply upgradeLureReply) {
            // The event fires before OnGeneralReply, and the result is not checked here first.
            if (this.lureUpgraded != null) {
                this.lureUpgraded(this.lureToUpgrade);
            }
            this.OnGeneralReply<UpgradeLureReply>(upgradeLureReply.result);
        }
        private void RequestEquipLure(string lureId, bool waitForResponse, Action onOkCallback, Action onFailCallback) {
            EquipLureRequest request = new EquipLureRequest();
            request.lureId = lureId;
            // When not waiting, the ok callback is kept out of the request so that it does not run
            // again when the reply arrives.
            this.SendGeneralRequest<EquipLureRequest, EquipLureReply>(request, waitForResponse, this.OnEquipLureReply, (waitForResponse) ? onOkCallback : null, onFailCallback);
            if (!waitForResponse) {
                // The lure is equipped locally at once from the backpack, and the ok callback runs
                // synchronously, before any reply.
                this.Game.PlayerManager.Player.Equipment.LureModel = this.Game.PlayerManager.Player.Backpack.GetLure(lureId);
                if (onOkCallback != null) {
                    onOkCallback();
                }
            }
        }
        private void OnEquipLureReply(EquipLureReply equipLureReply) {
            this.OnGeneralReply<EquipLureReply>(equipLureReply.result);
            // lureEquiped fires only from the reply, so for a non-waiting equip it comes after the
            // ok callback has already run.
            if (this.lureEquiped != null) {
                this.lureEquiped(this.Game.PlayerManager.Player.Backpack.GetLure(equipLureReply.lureId));
            }
        }
        private void RequestAddLure(string lureId, int amount, Action onOkCallback, Action onFailCallback) {
            // The int amount is cast to uint without a check, so a negative value wraps: -1 is
            // sent as 4294967295.
            this.SendGeneralRequest<AddLureRequest, AddLureReply>(new AddLureRequest() { lureId = lureId, amount = (uint)amount }, this.OnAddLureReply, onOkCallback, onFailCallback);
        }
        private void OnAddLureReply(AddLureReply addLureReply) {
            this.OnGeneralReply<AddLureReply>(addLureReply.result);
        }
        private void RequestMarkLurseAsSeen(ICollection<string> lureIds) {
            MarkLureAsSeenRequest request = new MarkLureAsSeenRequest(); 
            request.lureIds.AddRange(lureIds);
            this.SendGeneralRequest<MarkLureAsSeenRequest, MarkLureAsSeenReply>(request, this.OnMarkLureAsSeenReply);
        }
        private void OnMarkLureAsSeenReply(MarkLureAsSeenReply markLureAsSeenReply) {
            this.OnGeneralReply<MarkLureAsSeenReply>(markLureAsSeenReply.result);
            if (this.seenLures.Count > 0) {
                // The buffer is copied and cleared before resending, so ids buffered during the
                // new request wait for its reply and form the next batch.
                List<string> lures = new List<string>(seenLures);
                this.seenLures.Clear();
                this.RequestMarkLurseAsSeen(lures);
            }
        }
        public void RequestSellLure(LureModel lure, bool all, Action onOk, Action onFailed) {
            this.SendGeneralRequest<SellLureRequest, SellLureReply>(new SellLureRequest() { lureId = lure.Id, all = all }, this.OnSellLureReply, onOk, onFailed);
        }
        private void OnSellLureReply(SellLureReply sellLureReply) {
            this.OnGeneralReply<SellLureReply>(sellLureReply.result);
        }
        private BackpackModel Backpack {
            get {
                // Player.Backpack is read on first access only, and later reads return that cached
                // reference.
                if (this.backpack == null) {
                    this.backpack = this.Game.PlayerManager.Player.Backpack;
                }
                return this.backpack;
            }
        }
    }
}
