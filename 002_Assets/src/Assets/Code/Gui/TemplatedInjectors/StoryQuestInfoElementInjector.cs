namespace Assets.Code.Gui.TemplatedInjectors
{
    using Assets.Code.View.Elements.Mainscreen;
    using Dallato;

    public class StoryQuestInfoElementInjector : TemplatedInjector<StoryQuestInfoElement>
    {
    }
}
