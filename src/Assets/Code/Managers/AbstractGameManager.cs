using Assets.Code.Model.Content;
using UnityEngine;

namespace Assets.Code.Managers
{
    // The base of every manager: Game creates it, sets it up with itself and calls its life cycle.
    public class AbstractGameManager : MonoBehaviour
    {
        protected Game Game { get; private set; }

        protected ContentModel Content { get; private set; }

        public virtual void SetupWithGame(Game game)
        {
            Game = game;
        }

        public virtual void OnCreated()
        {
        }

        public virtual void OnGameStarted()
        {
        }

        public virtual void OnConfigChosen()
        {
        }

        public virtual void SetupWithContentModel(ContentModel content)
        {
            Content = content;
        }

        public virtual void OnGameModelAvailable()
        {
        }

        public virtual void OnGameStopped()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected void DoNothing()
        {
        }
    }
}
