/*
 * Where story quests show; None is last, so the zero default is Window.
 */
namespace Assets.Code.Model.Content.Setting
{
    public enum StoryQuestViewType
    {
        Window, 
        Mainscreen, 
        None
    }
}
