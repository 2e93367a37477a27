/*
 * Converts a tutorial step message into a model whose mini steps are sorted by Order, with lookups
 * by id and by index plus a skip flag. Steps compare to each other by their own order value.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;
using System.Linq;
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Content.Tutorial
{
    public class TutorialStepContentModel : ItemContentModel, IComparable<TutorialStepContentModel>
    {
        private readonly TutorialMiniStepContentModel[] miniSteps;
        private int order;
        public bool CanSkip { get; private set; }

        public TutorialStepContentModel(TutorialStepMsg tutorialStep)
            : base(tutorialStep.id)
        {
            order = tutorialStep.order;
            miniSteps = tutorialStep.miniSteps.ConvertAll(msg => new TutorialMiniStepContentModel(msg)).ToArray();
            // After sorting, index 0 is the mini step with the lowest Order; mini steps with equal
            // orders keep no guaranteed relative order.
            Array.Sort(miniSteps, (m1, m2) => m1.Order.CompareTo(m2.Order));
            CanSkip = tutorialStep.canSkip;
        }

        public int CompareTo(TutorialStepContentModel other)
        {
            return order.CompareTo(other.order);
        }

        public TutorialMiniStepContentModel GetMiniStep(string id)
        {
            // Returns null when no mini step has the id.
            return miniSteps.FirstOrDefault(miniStep => miniStep.Id == id);
        }

        public TutorialMiniStepContentModel GetMiniStep(int index)
        {
            // Throws IndexOutOfRangeException for any index outside 0 to the mini step count minus
            // one.
            return miniSteps[index];
        }

        public ICollection<TutorialMiniStepContentModel> MiniSteps
        {
            get { return miniSteps; }
        }

        public int Order { get { return order; } }
    }
}
