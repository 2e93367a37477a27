/*
 * Tracks one achievement made of ordered levels. Each level is built from the shared achievements
 * dictionary and that level's content. The constructor creates one AchievementLevelModel per
 * content level and forwards every level's update event to this model's SignalUpdate, so listeners
 * of the achievement hear about level changes. Server state arrives through Update(Achievement),
 * which maps the proto's level and flags to a ClaimableModelState and passes both to the
 * two-argument Update, wrapped in Lock and Unlock. CurrentLevelModel and CurrentPack read the
 * level at CurrentLevel, clamped to the last level.
 */
using System.Collections.Generic;
using Assets.Code.Utils;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Proto;
using Assets.Code.Enums;
using UnityEngine;
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model.Quest
{
	public class AchievementModel : ClaimableModel, AmountNotification
	{
		private AchievementContentModel contentModel;
		private AchievementLevelModel[] achievementLevels;

		public AchievementModel(Dictionary<string, AchievementQuestModel> achievements, AchievementContentModel contentModel)
		{
			this.contentModel = contentModel;

			achievementLevels = new AchievementLevelModel[contentModel.AchievementLevelCount];
			for (int i = 0; i < achievementLevels.Length; i++) {
				achievementLevels[i] = new AchievementLevelModel(achievements, contentModel.GetAchievementLevel(i));
                achievementLevels[i].update += SignalUpdate;
			}
		}

		public string Id {
			get {
				return contentModel.Id;
			}
		}

		public string TitleTranslationId {
			get {
				return contentModel.TranslationId;
			}
		}

		public int AchievementLevelCount {
			get {
				return contentModel.AchievementLevelCount;
			}
		}

		public AchievementLevelModel CurrentLevelModel {
			get {
				// Clamps to the last index so that a level at or past the count, which
				// GetStatusFromProto treats as COMPLETED, still reads a real level: with 3 levels
				// and CurrentLevel 3, index 2 is used.
				return achievementLevels[Mathf.Min(achievementLevels.Length - 1, CurrentLevel)];
			}
		}

		public void Update(Achievement achievementProto)
		{
            Lock();
			Update((int)achievementProto.level, GetStatusFromProto(achievementProto));
            Unlock();

        }

		public AchievementLevelModel GetAchievementLevel(int level)
		{
			// There is no bounds check, so level must be in 0..AchievementLevelCount-1 or the
			// array access throws.
			return achievementLevels[level];
		}

		public int GetAmountNotification()
		{
			// Counts one notification only while a reward is ready to claim; IN_PROGRESS and
			// COMPLETED both give 0.
			return State == ClaimableModelState.READY_TO_CLAIM ? 1 : 0;
		}

		public PackContentModel CurrentPack
		{
			get
			{
				return CurrentLevelModel.Reward.CurrentPack;
			}
		}

		private ClaimableModelState GetStatusFromProto(Achievement achievementProto)
		{
			// A proto level at or past the level count means every level is done, and this check
			// takes precedence over readyToClaim.
			if (achievementProto.level >= contentModel.AchievementLevelCount) {
				return ClaimableModelState.COMPLETED;
			}

			if (achievementProto.readyToClaim) {
				return ClaimableModelState.READY_TO_CLAIM;
			}
				
			return ClaimableModelState.IN_PROGRESS;
		}
	}
}
