/*
 * Quest model over tutor quest content that adds the tutor asset bundle and the intro and outro
 * translation lists, read from the content. It implements the TutorQuestModel interface that
 * QuestsModel requires of its quests.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Tutor;

namespace Assets.Code.Model.Quest
{
    public class TutorQuestModel<T> : QuestModel<T>, TutorQuestModel where T : TutorQuestContentModel
	{
        public TutorQuestModel(T contentModel) : base(contentModel)
		{
		}

		public TutorAssetBundleContentModel Tutor {
			get {
				return contentModel.Tutor;
			}
		}

		public ICollection<string> IntroTranslations {
			get {
				return contentModel.IntroTranslations;
			}
		}

		public ICollection<string> OutroTranslations {
			get {
				return contentModel.OutroTranslations;
			}
		}

    }
}
