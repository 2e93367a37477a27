/*
 * Converts a tutorial message into step models sorted by their Order, with lookups by position and
 * by id. It also records the skip step, two display flags, and whether any mini step starts the
 * tutorial championship.
 */
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Content.Tutorial
{
    public class TutorialContentModel : ItemContentModel
    {
        private readonly TutorialStepContentModel[] steps;
        public string SkipStep { get; private set; }
        public List<string> ChampionshipFishId { get; private set; }
        public bool HasChampionship { get; private set; }
        public bool ShowAllHands { get; private set; }
        public bool ChooseFishAfterCastButton { get; private set; }

        public TutorialContentModel(TutorialMsg tutorial)
            : base(tutorial.id)
        {
            steps = tutorial.steps.ConvertAll(step => new TutorialStepContentModel(step)).ToArray();
            // Array.Sort is not stable, so steps that share an Order value may end up in either
            // relative order.
            System.Array.Sort(steps, (s1, s2) => s1.Order.CompareTo(s2.Order));
            SkipStep = tutorial.skipStep;
            ChampionshipFishId = new List<string>();
            // Scans the raw message steps rather than the converted models; true when at least one
            // mini step has the championship start type.
            HasChampionship = tutorial.steps.Any(s => s.miniSteps.Any(m => m.stepType == "START_TUTORIAL_CHAMPIONSHIP"));
            ShowAllHands = tutorial.showAllHands;
            ChooseFishAfterCastButton = tutorial.chooseFishAfterCastButton;
        }

        public ICollection<TutorialStepContentModel> Steps
        {
            get { return steps; }
        }

        public int StepCount
        {
            get { return steps.Length; }
        }

        public TutorialStepContentModel GetStep(int number)
        {
            // number indexes the sorted array, so 0 is the step with the lowest Order; an index
            // out of range throws.
            return steps[number];
        }

        public TutorialStepContentModel GetStep(string id)
        {
            // First throws InvalidOperationException when no step has the id, unlike GetMiniStep,
            // which returns null.
            return steps.First(s => s.Id == id);
        }
    }
}
