/*
 * Tracks the current championship's timing and ranking, and relays pushed championship reward and
 * promotion messages to subscribers. On game start it registers for server messages and for player
 * init data. Init data sets the finish timestamp and subscribes to the championship lock feature.
 * Once that lock reports unlocked, a ranking request is sent. Each ranking reply builds the
 * previous championship as FINISHED and the current one as ACTIVE, refreshes the timestamps, and
 * passes everything to the single stored callback.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Dallato;
using System;

namespace Assets.Code.Managers
{
    public class ChampionshipManager : AbstractRequestGameManager
    {

        readonly ChampionshipProgressModel championshipProgress = new ChampionshipProgressModel();

        /// <summary>
        /// Unlike the challenge events, these start as null and are checked before being raised.
        /// </summary>
        public event Action<ChampionshipReceivedRewardModel> championshipRewardReceived;
        public event Action<ChampionshipPromotionMessageModel> championshipPromotion;

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            Network.ResponseListener<ChampionshipRewardMessage>.ResponseAfterPlayerInit
            (OnChampionshipRewardMessage, Game.PlayerManager, Game.ConnectionManager);

            Network.ResponseListener<ChampionshipScoreUpdatedMessage>.ResponseAfterPlayerInit
            (OnChampionshipScoreUpdatedMessage, Game.PlayerManager, Game.ConnectionManager);

            Network.ResponseListener<ChampionshipPromotionMessage>.ResponseAfterPlayerInit
            (OnChampionshipPromotionMessage, Game.PlayerManager, Game.ConnectionManager);

            // InitData runs every time initData is raised.
            Game.PlayerManager.initData += InitData;
        }

        private void InitData(MyProfileReply obj)
        {
            // Applies the championship info from the profile reply, which sets the finish
            // timestamp and notification flag before any ranking request.
            OnChampionshipInfo(obj.CurrentChampionshipInfo);
            lockModel = Game.LockFeatureManager.GetLockModel(Enums.LockFeatureType.CHAMPIONSHIP);
            lockModel.update += OnLockChanged;
        }

        private void OnChampionshipScoreUpdatedMessage(ChampionshipScoreUpdatedMessage obj)
        {
            // The message's contents are not read; it only triggers SetupProgress on the shared
            // progress model.
            championshipProgress.SetupProgress();
        }

        private void OnChampionshipPromotionMessage(ChampionshipPromotionMessage msg)
        {
            if(championshipPromotion != null)
                championshipPromotion(new ChampionshipPromotionMessageModel(msg));
        }

        /// <summary>
        /// Only one callback is stored at a time, so a second request made before the first reply
        /// arrives replaces the first caller's callback.
        /// </summary>
        Action<ChampionshipModel, ChampionshipModel, float, float> getCurrentChampionshipCallback;
        LockFeature.LockFeatureModel lockModel;

        public void GetCurrentChampionshipRanking(Action<ChampionshipModel, ChampionshipModel, float, float> onOk)
        {
            getCurrentChampionshipCallback = onOk;
            SendChampionshipRankingRequest();
        }

        public void GetFTUEChampionship(Action<ChampionshipModel, ChampionshipModel, float, float> onOk)
        {
            getCurrentChampionshipCallback = onOk;
            // The reply goes through the same handler as the normal ranking, so the tutorial data
            // reaches the stored callback in the same shape.
            SendGeneralRequest<TutorialChampionshipRankingRequest, ChampionshipRankingReply>(new TutorialChampionshipRankingRequest(), OnChampionshipRankingReply);
        }

        public float CurrentChampionshipFinishTimestamp
        {
            get { return championshipProgress.CurrentChampionshipFinishTimestamp; }
        }

        public bool ShowChampionshipNotification { get; private set; }

        public ChampionshipProgressModel ChampionshipProgress
        {
            get { return championshipProgress; }
        }

        void OnLockChanged()
        {
            // Sends a ranking request only when the update leaves the feature unlocked.
            if (!lockModel.Locked)
                SendChampionshipRankingRequest();
        }

        void SendChampionshipRankingRequest()
        {
            SendGeneralRequest<ChampionshipRankingRequest, ChampionshipRankingReply>(new ChampionshipRankingRequest(), OnChampionshipRankingReply);
        }

        public ChampionshipModel CurrentChampionship { get; private set; }

        void OnChampionshipRankingReply(ChampionshipRankingReply championshipRankingReply)
        {
            OnGeneralReply<ChampionshipRankingReply>();

            ChampionshipModel lastChampionship = ChampionshipModel.Create(
                Game.PlayerManager.Player.Profile,
                Content,
                championshipRankingReply.previous,
                ChampionshipStatus.FINISHED,
                Game.FisheryManager.VisibleFish,
                Game.FisheryManager.CurrentFisheryModel.GearModel.Perks,
                Game.PlayerManager.Player.Backpack);

            ChampionshipModel currentChampionship = ChampionshipModel.Create(
                Game.PlayerManager.Player.Profile,
                Content,
                championshipRankingReply.current,
                ChampionshipStatus.ACTIVE,
                Game.FisheryManager.VisibleFish,
                Game.FisheryManager.CurrentFisheryModel.GearModel.Perks,
                Game.PlayerManager.Player.Backpack);

            // The next-championship timestamp is only returned here and passed to the callback;
            // only the finish timestamp is kept in the progress model.
            float nextChampionshipTimestamp = OnChampionshipInfo(championshipRankingReply.info);

            CurrentChampionship = currentChampionship;
            // The callback is cleared before it is invoked, so a callback that starts a new
            // request installs its own callback and that one is not wiped afterwards.
            if (getCurrentChampionshipCallback != null)
            {
                var callback = getCurrentChampionshipCallback;
                getCurrentChampionshipCallback = null;
                callback(lastChampionship, currentChampionship, championshipProgress.CurrentChampionshipFinishTimestamp, nextChampionshipTimestamp);
            }
        }

        float OnChampionshipInfo(CurrentChampionshipInfo msg)
        {
            // Converts seconds-from-now into timestamps on Utils.Timer.TimeFromStart, with -1 when
            // the server omitted the field. For example, timeToEnd 120 at TimeFromStart 30 stores
            // 150.
            float nextChampionshipTimestamp = msg.timeToNextSpecified ? msg.timeToNext + Utils.Timer.TimeFromStart : -1f;
            championshipProgress.CurrentChampionshipFinishTimestamp = msg.timeToEndSpecified ? msg.timeToEnd + Utils.Timer.TimeFromStart : -1;
            ShowChampionshipNotification = msg.showNotification;
            return nextChampionshipTimestamp;
        }

        void OnChampionshipRewardMessage(ChampionshipRewardMessage message)
        {
            if (championshipRewardReceived != null)
                championshipRewardReceived(new ChampionshipReceivedRewardModel(message, Game.RewardManager.Create(message.reward)));
        }

        [StubEditorMethod()]
        public void SendTutorialChampionshipRankingRequest()
        {

            // The reply handler is empty, so this request updates no state in this manager.
            Game.ConnectionManager.SendDataAndRegister<TutorialChampionshipRankingRequest, ChampionshipRankingReply>(new TutorialChampionshipRankingRequest(), (msg) => { });
        }
    }

}
