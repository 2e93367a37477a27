/*
 * Converts a tutorial mini step message into a model holding its texts, character entry, allowed
 * lures and step type, ordered by the message's order value.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Content.Tutorial
{
    public class TutorialMiniStepContentModel : ItemContentModel, IComparable<TutorialMiniStepContentModel>
    {
        private int order;
        public ICollection<string> Translations { get; private set; }
        public string TranslationTag { get; private set; }
        public AssetBundleEntryModel Character { get; private set; }
        public List<string> AvailableLures { get; private set; }
        public string StepType { get; private set; }

        public TutorialMiniStepContentModel(TutorialMiniStepMsg msg)
            : base(msg.id)
        {
            order = msg.order;
            if (msg.translations != null)
            {
                // Translations stays null when the message has none, so readers must check for
                // null.
                Translations = new List<string>(msg.translations);
            }
            TranslationTag = msg.translationTag;
            Character = AssetBundleEntryModel.Create(msg.character);
            // The List constructor throws ArgumentNullException if msg.availableLures is null,
            // unlike the translations check above.
            AvailableLures = new List<string>(msg.availableLures);
            StepType = msg.stepType;
        }

        public int CompareTo(TutorialMiniStepContentModel other)
        {
            // Compares by order only; a null other throws NullReferenceException.
            return order.CompareTo(other.order);
        }

        public int Order { get { return order; } }
    }
}
