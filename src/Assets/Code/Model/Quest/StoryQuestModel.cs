/*
 * Story quest model that adds display data to the tutor quest: title, description, thumbnail icon,
 * reward content and the FTUE championship flag, all read straight from the story quest content.
 * Progress, target and completion come from QuestModel through TutorQuestModel, and
 * StoryQuestsModel builds one of these per content entry.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.Model.Item;
using Assets.Code.Model.Reward;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Enums;

namespace Assets.Code.Model.Quest
{
	public class StoryQuestModel : TutorQuestModel<StoryQuestContentModel>
    {
        public StoryQuestModel(StoryQuestContentModel contentModel) : base(contentModel)
        {
		}

		public string TitleTranslation {
			get {
				return contentModel.TitleTranslation;
			}
		}
		
		public string DescriptionTranslation {
			get {
				return contentModel.DescriptionTranslation;
			}
		}

		public AssetBundleEntryModel ThumbnailIcon {
			get {
				return contentModel.ThumbnailIcon;
			}
		}

		public RewardContentModel Reward {
			get {
				return contentModel.Reward;
			}
		}

        public bool IsFTUEChampionshipQuest
        {
            get
            {
                return contentModel.IsFTUEChampionshipQuest;
            }
        }
    }
}
