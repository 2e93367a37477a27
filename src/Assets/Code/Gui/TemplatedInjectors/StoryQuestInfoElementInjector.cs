/*
 * Closes the generic templated injector over StoryQuestInfoElement, so all its behaviour comes
 * from the base class.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements.Mainscreen;
    using global::Dallato;

    public class StoryQuestInfoElementInjector : TemplatedInjector<StoryQuestInfoElement>
    {
    }
}
