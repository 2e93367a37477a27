/*
 * Base for tutorial conditions placed in the scene. Subclasses implement Check and call
 * NotifyUpdate so that listeners can evaluate it again.
 */
using Assets.Code.Model.Tutorial;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
    public abstract class CustomTutorialCondition : MonoBehaviour
    {
        private Game game;

        public event System.Action update;

        protected virtual void Awake()
        {
            game = FindObjectOfType<Game>();
        }

        /// <summary>
        /// Raises update so that listeners can call Check again.
        /// </summary>
        protected void NotifyUpdate()
        {
            if (update != null)
            {
                update();
            }
        }

        public Game Game
        {
            get
            {
                // Reads the static Game.Instance rather than the field set in Awake.
                return Game.Instance;
            }
        }

        public abstract bool Check(TutorialElement element, TutorialModel model);
    }
}
