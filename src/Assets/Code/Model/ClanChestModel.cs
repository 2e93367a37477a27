/*
 * Tracks a clan chest's progress against a list of level settings, given at construction, whose
 * RequiredHooks values are cumulative per level. Each Update copies the server state, rebuilds the
 * contributor list by matching ids against the supplied clan members, recomputes the current level
 * index and then signals listeners. The level properties index straight into the settings list, so
 * they assume it holds at least one level.
 */
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Content.Item.Booster;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Model
{
	public class ClanChestModel : BaseUpdatableModel
	{
		public string Id { get; private set; }

		public int CrownsInChest { get; private set; }

		public int TotalCrowns { get; private set; }

		public ClanChestStatus Status { get; private set; }

		public TimeModel EndTime { get; private set; }
		
		public TimeModel NextTime { get; private set; }

		private List<ClanMemberBoosterModel> members = new List<ClanMemberBoosterModel>();

		public List<ClanMemberBoosterModel> Members { get { return members; } }

		public bool IsEnabled { get; private set; }

		public bool CanParticipate { get; private set; }

		private int currentLevelIndex;

		public int Level { get { return currentLevelIndex + 1; } }

		public int LevelCount { get { return chests.Count; } }

		public int CurrentLevelRequiredCrowns 
		{ 
			get 
			{ 
				// Requirements are cumulative, so a level's own span is its difference from the
				// previous level: with 100 and 250, level 2 needs 150 crowns.
				return currentLevelIndex == 0 ? 
					chests[currentLevelIndex].RequiredHooks : 
					chests[currentLevelIndex].RequiredHooks - chests[currentLevelIndex - 1].RequiredHooks;
			}
		}

		public int CurrentLevelCrowns 
		{ 
			get 
			{ 
				return currentLevelIndex == 0 ? 
					CrownsInChest : 
					CrownsInChest - chests[currentLevelIndex - 1].RequiredHooks;
			}
		}

		public BoosterContentModel Booster { get { return chests[Mathf.Clamp(currentLevelIndex, 0, chests.Count - 1)].Booster; } }

		/// <summary>
		/// Icon uses the previous level's entry, clamped at index 0.
		/// </summary>
		public AssetBundleEntryModel Icon { get { return chests[Math.Max(0, currentLevelIndex - 1)].Icon; } }

		private List<ClanChestSettingsContentModel> chests;

		public ClanChestModel(List<ClanChestSettingsContentModel> chests) : base()
		{
			this.chests = chests;
			IsEnabled = false;
		}

		public void Update(List<ClanMemberModel> members, ClanChestInfo info)
		{
			Id = info.chestId;
			CrownsInChest = info.crownsInChest;
			TotalCrowns = info.totalCrowns;
			Status = info.status;
			EndTime = TimeModel.FromSecondsFromNow(info.timeToEnd);
			NextTime = TimeModel.FromSecondsFromNow(info.timeToNext);
			// A contributor whose id matches no given member gets a null Member.
			this.members = info.members.Select(m => new ClanMemberBoosterModel(members.Find(_m => _m.Profile.Id == m.id), m.crowns)).ToList();
			IsEnabled = true;
			CanParticipate = info.canParticipate;

			// The index is one past the last level already reached, capped at the final level:
			// with requirements 100, 250, 400 and 260 crowns, FindLastIndex gives 1, so the index
			// is 2; with 0 crowns it gives -1, so the index is 0.
			currentLevelIndex = Math.Min(chests.FindLastIndex(c => c.RequiredHooks <= CrownsInChest) + 1, chests.Count - 1);

			SignalUpdate();
		}

		public void NotifyDisabled()
		{
			IsEnabled = false;
		}
	}
}
