namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements.Mainscreen;

    using Dallato;

    internal class StoryQuestsElementInjector : TemplatedInjector<StoryQuestsElement>
    {
    }
}
