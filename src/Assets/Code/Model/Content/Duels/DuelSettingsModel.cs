/*
 * Holds duel tuning values copied once from a settings message. These cover waiting-screen
 * boosters and tips, the fish choice timeout, chat and opponent display timings, and the level and
 * time limits that decide when hints are shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Duels
{
	public class DuelSettingsModel
	{
		public DuelSettingsModel(DuelSettingsMsg msg)
		{
			Id = msg.id;
			NumberOfWaitingBoosters = msg.numberOfWaitingBoosters;
			WaitingForOpponentTips = msg.waitingForOpponentTips;
			FishChooseTimeout = msg.fishChooseTimeout;
			ChatEnabled = msg.duelChatEnabled;
			ChatShowTime = msg.duelChatShowTime;
			ShowOpponentFish = msg.showOpponentFish;
			OpponentFishShowTime = msg.opponentFishShowTime;
			MinimalTimeBetweenChatMessages = msg.duelChatMinimalTimeBetweenMessages;
			OpponentShowFishingFailTime = msg.opponentFishingFailShowTime;
			// Fixed at 20 instead of being read from the message, so content data cannot change
			// it.
			TimeToShowLureHand = 20f;
			MaxLevelToShowLureHand = msg.maxLevelToShowLureHand;
			MaxLevelToShowDuelButtonHint = msg.maxLevelToShowDuelButtonHint;
            TimeToShowDuelButtonHint = msg.timeToShowDuelButtonHint;
			SecondsToDisplayButtonQuitDuel = msg.secondsToDisplayButtonQuitDuel;
			AllowPrefferedFishery = msg.allowPrefferedFishery;
		}

		public string Id
		{
			get;
			private set;
		}

		public int NumberOfWaitingBoosters { get; private set; }

		/// <summary>
		/// Picks a tip uniformly at random; Unity's integer Range excludes its upper bound, so with
		/// 3 tips the index is 0, 1 or 2. The list needs at least one tip, because with none index
		/// 0 is out of range and this throws.
		/// </summary>
		public string GetWaitingForOpponentTip()
		{
			return WaitingForOpponentTips[UnityEngine.Random.Range(0, WaitingForOpponentTips.Count)];
		}

		public List<string> WaitingForOpponentTips { get; private set; }

		public int FishChooseTimeout { get; private set; }

		public bool ChatEnabled { get; private set; }
		public float ChatShowTime { get; private set; }

		public bool ShowOpponentFish { get; private set; }
		public float OpponentFishShowTime { get; private set; }
        public float OpponentShowFishingFailTime { get; private set; }

        public float MinimalTimeBetweenChatMessages { get; private set; }

        public float TimeToShowLureHand { get; private set; }
		public int MaxLevelToShowLureHand { get; private set; }

		public int MaxLevelToShowDuelButtonHint { get; private set; }
        /// <summary>
        /// A whole number, unlike the float timings above.
        /// </summary>
        public int TimeToShowDuelButtonHint { get; private set; }

        public int SecondsToDisplayButtonQuitDuel { get; private set; }
		public bool AllowPrefferedFishery { get; private set; }
	}
}
