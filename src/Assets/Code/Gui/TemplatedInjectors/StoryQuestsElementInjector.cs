/*
 * An empty, assembly-internal specialisation of the templated injector for StoryQuestsElement.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements.Mainscreen;

    using global::Dallato;

    internal class StoryQuestsElementInjector : TemplatedInjector<StoryQuestsElement>
    {
    }
}
