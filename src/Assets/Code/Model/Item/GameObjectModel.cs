/*
 * An item identified by plain strings, not by content data, whose amount can be set from outside
 * through SetAmount.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.Model.Item
{
    public class GameObjectModel : ItemModel
    {
        private readonly string id;
        private readonly string translationId;

        public GameObjectModel(string id, string translationId)
        {
            this.id = id;
            this.translationId = translationId;
        }

        /// <summary>
        /// Without a separate translation id, the id itself is used as the translation key.
        /// </summary>
        public GameObjectModel(string id)
        {
            this.id = id;
            this.translationId = id;
        }

        public override string Id
        {
            get { return id; }
        }

        public override string TranslationId
        {
            get { return translationId; }
        }

        /// <summary>
        /// Public access to the protected Amount setter, so the change still goes through
        /// UpdateValue.
        /// </summary>
        public void SetAmount(int amount)
        {
            this.Amount = amount;
        }
    }
}
