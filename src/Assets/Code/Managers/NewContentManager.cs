/*
 * Turns new-content notifications into NewContentMessage events. Once the game starts, it
 * registers through ResponseListener for NewContentNotificationMessage after player
 * initialisation, and passes each notification's forced-restart flag to newContentReceived.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;
using Dallato;

namespace Assets.Code.Managers
{
    public class NewContentManager : AbstractRequestGameManager
    {
        public OrderedDelegate<NewContentMessage> newContentReceived = 
            new OrderedDelegate<NewContentMessage>();

        public NewContentManager()
        {
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<NewContentNotificationMessage>.ResponseAfterPlayerInit(
                OnNewContentNotificationMessage, Game.PlayerManager, Game.ConnectionManager);
        }

        private void OnNewContentNotificationMessage(NewContentNotificationMessage proto)
        {
            newContentReceived.Invoke(new NewContentMessage(proto.isRestartForced));
        }
    }
}
