/*
 * Represents one condition on an event goal as a type and a raw value, and registers the
 * placeholder that renders that value in goal text. The type picks the placeholder, and an
 * unrecognised type registers none. Lambdas that look up fishery, fish size category, gear or fish
 * data read the content set by Setup, so Setup must run before Translate for those types.
 */
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventCondition : TranslatableEventPart
    {
        /// <summary>
        /// Both fields are public because ShortEventGoal searches conditions by type to find
        /// shortcut ids.
        /// </summary>
        public string conditionType;
        public string condition;

        public ShortEventCondition(string type, string value)
        {
            conditionType = type;
            condition = value;

            switch (conditionType)
            {
                case "FISHERY":
                    this.transformer.Add("{ec_fishery}", () =>
                        {
                            return this.content.GetFishery(this.condition).Name;
                        });
                    break;
                // Weight, points and rarity values are used as given, with the rarity value passed
                // to Lockit as a translation key.
                case "WEIGHT_BIGGER":
                    this.transformer.Add("{ec_weight_bigger}", () =>
                        {
                            return this.condition;
                        });
                    break;
                case "WEIGHT_SMALLER":
                    this.transformer.Add("{ec_weight_smaller}", () =>
                        {
                            return this.condition;
                        });
                    break;
                case "POINTS":
                    this.transformer.Add("{ec_fish_points}", () =>
                        {
                            return this.condition;
                        });
                    break;
                // STARS registers two placeholders, the star count and the translated size
                // category name, both found from the same condition value.
                case "STARS":
                    this.transformer.Add("{ec_fish_stars}", () =>
                        {
                            return this.content.GetFishSizeCategory(this.condition).StarsCount.ToString();
                        });

                    this.transformer.Add("{ec_fish_stars_translation}", () =>
                        {
                            return Lockit.GetLockit(this.content.GetFishSizeCategory(this.condition).TranslationId);
                        });
                    break;
                case "GEAR":
                    this.transformer.Add("{ec_gear}", () =>
                        {
                            return Lockit.GetLockit(this.content.GetGear(this.condition).TranslationId);
                        });
                    break;
                case "RARITY":
                    this.transformer.Add("{ec_rarity}", () =>
                        {
                            return Lockit.GetLockit(this.condition);
                        });
                    break;
                case "FISH":
                    this.transformer.Add("{ec_fish}", () =>
                        {
                            return Lockit.GetLockit(this.content.GetFish(this.condition).TranslationId);
                        });
                    break;
            }
        }
    }
}
