/*
 * A goal tied to one content id, such as a fish, gear or booster, given by the message's required
 * id. It registers {id.value} and, unless the id is "*", one more placeholder chosen by the target
 * kind, which turns the id into a translated name using the content set by Setup. It then
 * recomputes shortcut data, because the base constructor ran RecogniseShortcut before requiredId
 * was set.
 */
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventIdGoal : ShortEventGoal
    {
        private string requiredId;

        public ShortEventIdGoal(string targetId, string targetType, ShortEventIdGoalTarget type, EventIdGoalMsg proto, List<EventConditionMsg> conditions)
            : base(proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
        {
            // This Id hides the base Id: through a ShortEventIdGoal reference it gives the
            // required id, while through a ShortEventGoal reference the goal's own message id
            // stays visible.
            this.Id = proto.requiredId;
            requiredId = proto.requiredId;

            this.transformer.Add("{id.value}", () => { return this.Id; });

            // For a "*" id only {id.value} is registered, since the lookups below need a concrete
            // id.
            if (this.IfContentItemlId(this.Id))
            {
                switch (type)
                {
                    case ShortEventIdGoalTarget.Booster:
                        this.transformer.Add("{eg_booster}", () =>
                            {
                                // The booster name is upper-cased, unlike the other names.
                                return Lockit.GetLockit(this.content.GetBooster(this.Id).TranslationId).ToUpper();
                            });
                        break;
                    case ShortEventIdGoalTarget.Fishery:
                        this.transformer.Add("{eg_fishery}", () =>
                            {
                                return this.content.GetFishery(this.Id).Name;
                            });
                        break;
                    case ShortEventIdGoalTarget.FishRarity:
                        this.transformer.Add("{eg_rarity}", () =>
                            {
                                return Lockit.GetLockit(Id);
                            });
                        break;
                    case ShortEventIdGoalTarget.Fish:
                        this.transformer.Add("{eg_fish}", () =>
                            {
                                return Lockit.GetLockit(this.content.GetFish(this.Id).TranslationId);
                            });
                        break;
                    case ShortEventIdGoalTarget.Buff:
                        this.transformer.Add("{eg_buff}", () =>
                            {
                                return Lockit.GetLockit(this.content.GetBuff(this.Id).TranslationId);
                            });
                        break;
                    case ShortEventIdGoalTarget.Gear:
                        this.transformer.Add("{eg_gear}", () =>
                            {
                                return Lockit.GetLockit(this.content.GetGear(this.Id).TranslationId);
                            });
                        break;
                    case ShortEventIdGoalTarget.Lure:
                        this.transformer.Add("{eg_lure}", () =>
                            {
                                // A lure shows its fish's name when it has a fish, and otherwise
                                // its fishery's name.
                                var model = (this.content.GetLure(this.Id));
                                return Lockit.GetLockit((model.Fish != null ? model.Fish.TranslationId : model.Fishery.TranslationId));
                            });
                        break;
                }
            }

            // Now that requiredId is set, the FISH, PERK_FISH, LURE_FUSION, PERK_GEAR and
            // FISH_FISHERY target types take their shortcut id from it.
            RecogniseShortcut();
        }

        /// <summary>
        /// Copies both ids so that the shortcut fields copied by the base match RequiredId on the
        /// copy.
        /// </summary>
        private ShortEventIdGoal(ShortEventIdGoal other)
            : base(other)
        {
            this.Id = other.Id;
            requiredId = other.requiredId;
        }

        public string Id { get; private set; }
        protected override string RequiredId
        {
            get {   return requiredId; }
        }
    }
}
