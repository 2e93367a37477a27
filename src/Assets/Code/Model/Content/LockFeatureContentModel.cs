/*
 * Turns a feature-lock message into a typed lock feature with its unlock level and hint.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class LockFeatureContentModel
    {
        public LockFeatureContentModel(LockFeatureMsg msg)
        {
            Type = GetType(msg.id);
            UnlockLevel = msg.unlockLevel.level;
            Hint = msg.hint;
            Id = msg.id;
        }
        public LockFeatureType Type { get; private set; }
        public int UnlockLevel { get; private set; }
        public string Hint { get; private set; }
        public string Id { get; private set; }

        private static LockFeatureType GetType(string id)
        {
            // The id is upper-cased before parsing, so "shop" must match an enum member spelled
            // "SHOP"; an id with no matching member makes Enum.Parse throw.
            return (LockFeatureType) Enum.Parse(typeof(LockFeatureType), id.ToUpperInvariant());
        }
    }
}
