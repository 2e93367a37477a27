/*
 * Read-only contract for a tutor quest: its tutor asset bundle content, intro and outro
 * translation strings, a completion flag and its QuestType.
 */
namespace Assets.Code.Model.Quest
{
	public interface TutorQuestModel
	{
		Assets.Code.Model.Content.Tutor.TutorAssetBundleContentModel Tutor
		{
			get;
		}
		
		System.Collections.Generic.ICollection<string> IntroTranslations
		{
			get;
		}
		
		System.Collections.Generic.ICollection<string> OutroTranslations
		{
			get;
		}
		
		bool IsCompleted
		{
			get;
		}
		
		Assets.Code.Enums.QuestType Type
		{
			get;
		}
	}
}
