/*
 * Collects asynchronous messages raised by other managers and by server pushes into per-type FIFO
 * queues, and hands them out one at a time for display. The queues sit in a SortedList keyed by
 * message type, so DequeueMessage always serves the lowest-ordered type first. Each accepted
 * message raises newMessage. A pending rodo claim overrides the queues and yields a
 * NeedRodoClaimMessage without consuming anything. The event subscriptions made in OnGameStarted
 * are undone in OnDestroy.
 */
namespace Assets.Code.Managers {
    using global::Assets.Code.Enums;
    using global::Assets.Code.Managers.Network;
    using global::Assets.Code.Model;
    using global::Assets.Code.Model.Championship;
    using global::Assets.Code.Model.Content;
    using global::Assets.Code.Model.Duels;
    using global::Assets.Code.Model.Messages;
    using global::Assets.Code.Model.Player;
    using global::Assets.Code.Model.Proto;
    using global::Assets.Code.Model.Quest;
    using global::Assets.Code.Model.Reward;
    using System;
    using System.Collections.Generic;
    public class MessagesManager : AbstractGameManager {
        private bool wasLoginRefusedShown;
        /// <summary>
        /// No stored queue is empty: a queue is created only when a message is added and is removed
        /// when its last message is dequeued, so Values[0] always holds a message.
        /// </summary>
        private SortedList<AsynchronousMessageType, Queue<AsynchronousMessage>> messages = new SortedList<AsynchronousMessageType, Queue<AsynchronousMessage>>();
        public MessagesManager()
            : base() {
        }
        public event Action newMessage;
        public override void OnGameStarted() {
            base.OnGameStarted();
            this.Game.ChampionshipManager.championshipRewardReceived += this.AddMessage;
            this.Game.PaymentManager.inAppPurchaseRewardReceived += this.AddMessage;
            this.Game.FisheryManager.newStoryQuest += this.AddTutorQuest;
            this.Game.QuestManager.tutorQuestCompleted += this.AddTutorQuest;
            this.Game.QuestManager.questCompleted += this.AddQuestCompleted;
            this.Game.DuelsManager.endOfDuelSeasonMessageReceived += this.AddMessage;
            this.Game.LevelManager.levelUp += this.AddMessage;
            this.Game.PlayerManager.changeName += this.AddMessage;
            this.Game.EventsManager.shortEventReward += this.AddMessage;
            this.Game.ChampionshipManager.championshipPromotion += this.AddMessage;
            this.Game.ClanWallManager.removedFromClanWhenOutsideClanState += this.AddMessage;
            this.Game.ClanWallManager.donationFinished += this.AddMessage;
            // A rodo need only signals newMessage and queues nothing; the claim message is
            // produced at dequeue time from NeedRodoClaim.
            this.Game.RodoManager.rodoNeeded.Add(this.OnNewMessage);
            this.Game.GiftCodeManager.giftCodeReceived.Add(this.AddMessage);
            this.Game.NewContentManager.newContentReceived.Add(this.AddMessage);
            ResponseListener<UnlockedFisheryMessage>.ResponseAfterPlayerInit(this.OnFisheryUnlocked, this.Game.PlayerManager, this.Game.ConnectionManager);
            ResponseListener<ShowPlayerChangesMessage>.ResponseAfterPlayerInit(this.OnShowPlayerChanges, this.Game.PlayerManager, this.Game.ConnectionManager);
            this.Game.RateUsManager.rate += this.AddMessage;
        }
        protected override void OnDestroy() {
            this.Game.ChampionshipManager.championshipRewardReceived -= this.AddMessage;
            this.Game.PaymentManager.inAppPurchaseRewardReceived -= this.AddMessage;
            this.Game.FisheryManager.newStoryQuest -= this.AddTutorQuest;
            this.Game.QuestManager.tutorQuestCompleted -= this.AddTutorQuest;
            this.Game.QuestManager.questCompleted -= this.AddQuestCompleted;
            this.Game.DuelsManager.endOfDuelSeasonMessageReceived -= this.AddMessage;
            this.Game.LevelManager.levelUp -= this.AddMessage;
            this.Game.PlayerManager.changeName -= this.AddMessage;
            this.Game.EventsManager.shortEventReward -= this.AddMessage;
            this.Game.ChampionshipManager.championshipPromotion -= this.AddMessage;
            this.Game.ClanWallManager.removedFromClanWhenOutsideClanState -= this.AddMessage;
            this.Game.ClanWallManager.donationFinished -= this.AddMessage;
            this.Game.RodoManager.rodoNeeded.Remove(this.OnNewMessage);
            this.Game.GiftCodeManager.giftCodeReceived.Remove(this.AddMessage);
            this.Game.NewContentManager.newContentReceived.Remove(this.AddMessage);
            base.OnDestroy();
            this.Game.RateUsManager.rate -= this.AddMessage;
        }
        public AsynchronousMessage DequeueMessage() {
            // Takes the queue of the first type in sort order, or null when nothing is queued. A
            // null queue still yields a rodo claim message if one is needed.
            return this.DequeueMessage((messages.Count > 0) ? messages.Values[0] : null);
        }
        private AsynchronousMessage DequeueMessage(Queue<AsynchronousMessage> queue) {
            if (queue == null || this.Game.RodoManager.NeedRodoClaim) {
                return this.Game.RodoManager.NeedRodoClaim ? new NeedRodoClaimMessage() : null;
            }
            AsynchronousMessage message = queue.Dequeue();
            if (queue.Count == 0) {
                messages.Remove(message.Type);
            }
            if (this.Game.RodoManager.NeedRodoClaim) {
                return new NeedRodoClaimMessage();
            } else if (message.Type.Equals(AsynchronousMessageType.LEVEL_UP)) {
                // A level-up is replaced by the front fishery-unlock message when that fishery's
                // minimal level equals the new level. For example, reaching level 10 while an
                // unlock for a fishery with MinimalLevel 10 is queued returns the unlock message.
                // The recursive call consumes that message from its queue, and the level-up is
                // dropped.
                if (messages.ContainsKey(AsynchronousMessageType.UNLOCK_FISHERY) && messages[AsynchronousMessageType.UNLOCK_FISHERY].Count > 0) {
                    FisheryUnlockedMessage fisheryUnlockedMessage = (FisheryUnlockedMessage)messages[AsynchronousMessageType.UNLOCK_FISHERY].Peek();
                    LevelUpModel levelUpModel = (LevelUpModel)message;
                    if (levelUpModel.Level == Content.GetFishery(fisheryUnlockedMessage.FisheryId).MinimalLevel) {
                        message = fisheryUnlockedMessage;
                        this.DequeueMessage(messages[AsynchronousMessageType.UNLOCK_FISHERY]);
                    }
                }
            } else if (message.Type.Equals(AsynchronousMessageType.PLAYER_CHANGES_GEAR_LEVEL)) {
                // A gear-level player change discards every queued level-up message.
                this.Game.MessagesManager.Clear(AsynchronousMessageType.LEVEL_UP);
            } else if (message.Type == AsynchronousMessageType.CHANGE_NAME || message.Type == AsynchronousMessageType.RATE_US) {
                // Once one name-change or rate-us message is handed out, the rest of its type are
                // discarded, so each is shown at most once per batch.
                this.Clear(message.Type);
            }
            return message;
        }
        internal void Clear(AsynchronousMessageType type) {
            messages.Remove(type);
        }
        public bool HasWaitingMessages {
            get {
                // During a duel, only a queued in-app purchase message counts as waiting. Outside
                // a duel, any queued message or a pending rodo claim counts.
                return (messages.Count > 0 || this.Game.RodoManager.NeedRodoClaim) && (!this.Game.DuelsManager.IsDuringDuel || (messages.ContainsKey(AsynchronousMessageType.IN_APP_PURCHASE) && messages[AsynchronousMessageType.IN_APP_PURCHASE].Count > 0));
            }
        }
        private void AddTutorQuest(TutorQuestModel model) {
            // Completed quests show their outro texts and others their intro texts. Nothing is
            // queued when the chosen list is empty.
            ICollection<string> translations = model.IsCompleted ? model.OutroTranslations : model.IntroTranslations;
            if (translations.Count > 0) {
                this.AddMessage(new TutorQuestMessage(model, translations));
            }
        }
        private void OnFisheryUnlocked(UnlockedFisheryMessage proto) {
            this.AddMessage(new FisheryUnlockedMessage(proto, this.Game.RewardManager.Create(proto.reward)));
        }
        private void OnShowPlayerChanges(ShowPlayerChangesMessage proto) {
            // Any pending name-change message is dropped before the player-change message is
            // queued.
            this.Clear(AsynchronousMessageType.CHANGE_NAME);
            this.AddMessage(new PlayerChangesModel(this.Game.RewardManager.Create(proto.reward), proto.level));
        }
        private void AddQuestCompleted(CompletedQuestInfo obj) {
            // A completed quest without a reward produces no message.
            if (obj.Reward != null) {
                this.AddMessage(obj);
            }
        }
        private void AddMessageIfNotInTutorial(AsynchronousMessage model) {
            // Outside the tutorial, the message still has to pass AddMessage's own filters.
            if (!this.Game.TutorialManager.IsInTutorial) {
                this.AddMessage(model);
            }
        }
        public void AddMessage(AsynchronousMessage model) {
            // Until the tutorial's first part is finished, only championship and level-up messages
            // are kept. All others are dropped silently, without raising newMessage.
            if (!this.Game.TutorialManager.FirstPartFinished && model.Type != AsynchronousMessageType.CHAMPIONSHIP && model.Type != AsynchronousMessageType.LEVEL_UP) {
                return;
            }
            // Offer-pack arrivals are also dropped while the tutorial is running.
            if (this.Game.TutorialManager.IsInTutorial && model.Type == AsynchronousMessageType.OFFER_PACK_ARRIVED) {
                return;
            }
            Queue<AsynchronousMessage> queue;
            if (!messages.TryGetValue(model.Type, out queue)) {
                queue = new Queue<AsynchronousMessage>();
                this.messages.Add(model.Type, queue);
            }
            queue.Enqueue(model);
            this.OnNewMessage();
        }
        private void OnNewMessage() {
            if (this.newMessage != null) {
                this.newMessage();
            }
        }
    }
}
