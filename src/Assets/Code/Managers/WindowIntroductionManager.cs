/*
 * Keeps one introduction model per window id, built from content and updated from player info, and
 * tells the server when an introduction has been seen.
 */
using System.Collections.Generic;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    public class WindowIntroductionManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Keyed by introduction id; models are only added, never removed.
        /// </summary>
        private Dictionary<string, WindowIntroductionModel> introductions = new Dictionary<string, WindowIntroductionModel>();

        public WindowIntroductionManager() : base()
        {

        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);

            Game.PlayerManager.initData += InitData;
        }

        private void InitData(MyProfileReply obj)
        {
            OnPlayerInfo(obj.playerInfo);
        }

        private void OnPlayerInfo(PlayerInfo obj)
        {
            // Runs for the initial profile reply and for every later PlayerInfo response.
            obj.windowIntroductions.ForEach(i => UpdateWindowIntroduction(i));
        }

        private void UpdateWindowIntroduction(WindowIntroduction msg)
        {
            WindowIntroductionModel model;
            // An unknown id gets a new model from content; an existing one is updated in place.
            if (!introductions.TryGetValue(msg.id, out model))
            {
                model = new WindowIntroductionModel(Content.GetWindowIntroduction(msg.id));
                introductions.Add(msg.id, model);
            }

            model.Update(msg);
        }

        internal WindowIntroductionModel GetChampionshipsIntroductionModel()
        {
            return GetModel("championship");
        }

        private WindowIntroductionModel GetModel(string id)
        {
            WindowIntroductionModel model;
            // Returns null until the server has sent an introduction with this id.
            return introductions.TryGetValue(id, out model) ? model : null;
        }

        public void WindowIntroducted(WindowIntroductionModel model)
        {
            MarkSeenWindowIntroductionRequest request = new MarkSeenWindowIntroductionRequest();
            request.id = model.Id;

            // The model isn't changed locally; its state changes only when the server sends
            // updated player info.
            SendGeneralRequest<MarkSeenWindowIntroductionRequest, MarkSeenWindowIntroductionReply>(request, (reply) =>
            {
                OnGeneralReply<MarkSeenWindowIntroductionReply>();
            });
        }
    }
}
