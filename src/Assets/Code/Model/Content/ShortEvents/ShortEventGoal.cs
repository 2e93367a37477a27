/*
 * Base for event goals: it holds points, limit, target and conditions, builds the goal description
 * from a translated title, and works out which game screen a goal links to, along with the fish,
 * lure, gear and fishery ids for that link. Description applies the goal's own placeholders first
 * and then each condition's. Setup must be called before Description so that the conditions and
 * subclasses can look up content. Shortcut data is computed in the constructor from TargetType,
 * RequiredId and the conditions.
 */
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.ShortEvents
{
    public abstract class ShortEventGoal : TranslatableEventPart
    {
        private string titleTranslationId;

        private ShortEventGoalShortcut shortcut;

        private string shortcutFishId;
        private string shortcutLureId;
        private string shortcutGearId;
        private string shortcutFisheryId;

        /// <summary>
        /// Conditions keep their message order, and that order decides which one GetIdFromCondition
        /// finds first.
        /// </summary>
        public ShortEventGoal(string goalId, string targetId, string targetType, string titleTranslationId, int points, int limit, List<EventConditionMsg> conditions)
        {
            this.titleTranslationId = titleTranslationId;
            this.Points = points;

            this.Conditions = conditions.ConvertAll<ShortEventCondition>((EventConditionMsg c) => new ShortEventCondition(c.conditionType, c.condition));
            this.TargetId = targetId;
            this.TargetType = targetType;
            this.Id = goalId;

            this.Limit = limit;
            // A limit of -1 marks a goal without a cap; for example, a limit of 5 gives Infinity
            // false.
            this.Infinity = (limit == -1);

            // This runs before any subclass constructor body, so an overridden RequiredId still
            // sees unset subclass fields here. ShortEventIdGoal calls it again once its id is
            // stored.
            this.RecogniseShortcut();

            this.transformer.Add("{eg_points}", () => this.Points.ToString());
        }

        /// <summary>
        /// Copies every field, sharing the original's Conditions list rather than copying it, and
        /// registers {eg_points} again on the copy's own transformer. The content from Setup is not
        /// carried over.
        /// </summary>
        protected ShortEventGoal(ShortEventGoal original)
        {
            this.Points = original.Points;
            this.transformer.Add("{eg_points}", () => this.Points.ToString());
            this.Conditions = original.Conditions;
            this.TargetId = original.TargetId;
            this.TargetType = original.TargetType;
            this.titleTranslationId = original.titleTranslationId;
            this.Id = original.Id;

            this.Infinity = original.Infinity;
            this.Limit = original.Limit;
            this.shortcut = original.shortcut;
            this.shortcutFishId = original.shortcutFishId;
            this.shortcutLureId = original.shortcutLureId;
            this.shortcutGearId = original.shortcutGearId;
            this.shortcutFisheryId = original.shortcutFisheryId;
        }

        public int Points { get; protected set; }
        public virtual bool PointsSpecified
        {
            // Any non-zero value counts, including negative points.
            get { return (this.Points != 0); }
        }
        public List<ShortEventCondition> Conditions { get; private set; }
        public string TargetId { get; private set; }
        public string TargetType { get; private set; }
        public string Id { get; private set; }
        public int Limit { get; private set; }
        public bool Infinity { get; private set; }
        public ShortEventGoalShortcut Shortcut { get { return this.shortcut; } }
        public string ShortcutFishId { get { return this.shortcutFishId; } }
        public string ShortcutLureId { get { return this.shortcutLureId; } }
        public string ShortcutGearId { get { return this.shortcutGearId; } }
        public string ShortcutFisheryId { get { return this.shortcutFisheryId; } }
        /// <summary>
        /// Base goals have no required id; ShortEventIdGoal overrides this with the id from its
        /// message.
        /// </summary>
        protected virtual string RequiredId { get { return null; } }

        public string RawDescription
        {
            get
            {
                return Lockit.GetLockit(this.titleTranslationId);
            }
        }
        public string Description
        {
            get
            {
                // Example: with {eg_points} and {ec_fishery} in the title, the goal fills in the
                // points first, and then the fishery condition fills in the fishery name.
                string text = this.Translate(this.RawDescription);
                foreach (ShortEventCondition condition in this.Conditions)
                {
                    text = condition.Translate(text);
                }
                return text;
            }
        }
        public override void Setup(ContentModel content)
        {
            base.Setup(content);
            // Each condition gets the same content because its placeholders look up data at
            // translation time.
            this.Conditions.ForEach((ShortEventCondition c) =>
            {
                c.Setup(content);
            });
        }
        /// <summary>
        /// True for any id other than the literal "*"; a null id throws NullReferenceException.
        /// </summary>
        protected bool IfContentItemlId(string id)
        {
            return !id.Equals("*");
        }
        protected void RecogniseShortcut()
        {
            string targetType = this.TargetType;
            // A target type outside these cases leaves the shortcut unchanged, which on the first
            // call is the enum default.
            switch (targetType)
            {
                case "CHAMPIONSHIP":
                    this.shortcut = ShortEventGoalShortcut.Championships;
                    break;
                case "FISH_FISHERY":
                case "FISH_RARITY":
                case "FISH":
                case "LURE_FUSION_FISHERY":
                case "LURE_FUSION_LEVEL":
                case "LURE_FUSION_RARITY":
                case "LURE_FUSION":
                    this.shortcut = ShortEventGoalShortcut.CardAlbum;
                    break;
                case "PERK_RARITY":
                case "PERK_FISH":
                case "PERK_GEAR":
                case "PERK":
                    this.shortcut = ShortEventGoalShortcut.GearWindow;
                    break;
                case "CLAN_CHEST_OPEN":
                case "CLAN_HOOK_GAIN":
                case "CLAN_JOIN":
                case "LURE_DONATE":
                case "LURE_DONATE_ID":
                case "LURE_DONATE_RARITY":
                    this.shortcut = ShortEventGoalShortcut.ClanWindow;
                    break;
                case "LURE_GET":
                case "LURE_GET_RARITY":
                case "BOOSTER":
                    this.shortcut = ShortEventGoalShortcut.Shop;
                    break;
                case "DUEL":
                case "DUEL_STREAK":
                    this.shortcut = ShortEventGoalShortcut.Duel;
                    break;
            }
            // The ids are recomputed on every call, so a second call made after RequiredId is
            // available overwrites the first results.
            this.shortcutFishId = GetFishId();
            this.shortcutGearId = GetGearId();
            this.shortcutFisheryId = GetFisheryId();
            this.shortcutLureId = GetLureId();
        }

        private string GetFishId()
        {
            // Fish and perk-fish goals name the fish through RequiredId; other target types fall
            // back to a FISH condition.
            if (TargetType == "FISH" || TargetType == "PERK_FISH")
            {
                return RequiredId;
            }

            return GetIdFromCondition("FISH");
        }

        private string GetLureId()
        {
            if (TargetType == "LURE_FUSION")
            {
                return RequiredId;
            }

            return GetIdFromCondition("LURE");
        }

        private string GetGearId()
        {
            if (TargetType == "PERK_GEAR")
            {
                return RequiredId;
            }

            return GetIdFromCondition("GEAR");
        }

        private string GetFisheryId()
        {
            if (TargetType == "FISH_FISHERY")
            {
                return RequiredId;
            }

            return GetIdFromCondition("FISHERY");
        }

        private string GetIdFromCondition(string condition)
        {
            // Only the first condition of the given type counts; if there is none, the id is null.
            var fishCondition = Conditions.Find(c => c.conditionType == condition);
            if (fishCondition != null)
            {
                return fishCondition.condition;
            }

            return null;
        }
    }
}
