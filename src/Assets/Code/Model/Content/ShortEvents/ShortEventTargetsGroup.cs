/*
 * Builds one group of event targets with its texts, images and start time, and gathers its goals
 * from the shared goal table by target reference. StartTime is the key ShortEventBasket sorts
 * groups by.
 */
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventTargetsGroup
    {
        public ShortEventTargetsGroup(ShortEventTargetsGroupMsg msg, Dictionary<string, List<ShortEventGoal>> allGoals)
        {
            Id = msg.id;
            DetailDescriptionId = msg.detailId;
            CoverPhoto = AssetBundleEntryModel.Create(msg.coverPhoto);
            Icon = AssetBundleEntryModel.Create(msg.icon);
            Thumbail = AssetBundleEntryModel.Create(msg.thumbnail);
            Description = msg.descriptionId;
            TranslationId = msg.translationId;
            TranslationParameter = msg.translationParameter;
            StartTime = msg.startTime;

            Goals = new List<ShortEventGoal>();
            msg.targets.ForEach((ShortEventTargetRefMsg t) =>
            {
                // Each reference takes, from the goals listed under its id, only those whose
                // TargetType matches. The goal objects are shared, not copied, and a missing id
                // throws KeyNotFoundException. For example, if an id's list holds a FISH goal and
                // a PERK goal, a FISH reference adds only the FISH goal.
                foreach (ShortEventGoal proto in allGoals[t.id])
                {
                    if (proto.TargetType == t.targetType)
                    {
                        Goals.Add(proto);
                    }
                }
            });
        }

        public string Id { get; private set; }
        public string DetailDescriptionId { get; private set; }
        public List<ShortEventGoal> Goals { get; private set; }
        public string TranslationId { get; private set; }
        public string TranslationParameter { get; private set; }
        internal int StartTime { get; private set; }
        public string Description { get; private set; }
        public AssetBundleEntryModel Icon { get; private set; }
        public AssetBundleEntryModel Thumbail { get; private set; }
        public AssetBundleEntryModel CoverPhoto { get; private set; }
    }
}
