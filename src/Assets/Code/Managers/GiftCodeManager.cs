/*
 * Collects gift codes, keeps any not yet sent in a small file so they survive restarts, and claims
 * them with the server once the player's data has arrived. QueueGiftCode is static, so it can be
 * called before this manager starts. The shared queue and its file are guarded by one lock. After
 * OnGameStarted hooks the player init event, Update sends and clears the queue each frame. Rewards
 * come back separately as GivenRewardMessage pushes, which become reward models raised on
 * giftCodeReceived.
 */
namespace Assets.Code.Managers
{
	using global::Assets.Code.Managers.Network;
	using global::Assets.Code.Model.Messages;
	using global::Assets.Code.Model.Proto;
	using global::Assets.Code.Utils;
	using Dallato;
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	public class GiftCodeManager : AbstractRequestGameManager
	{
		private const string TAG = "GiftCodeManager";
		/// <summary>
		/// Loaded lazily and shared by all instances; it stays null until the first
		/// GetOrCreateGiftCodesData call.
		/// </summary>
		private static GiftCodesData queuedGiftCodes;
		private const string QUEUED_GIFT_CODES = "queuedGiftCodes";

		private bool initialized = false;
		private static object thisLock = new object();
        [SerializeField]
		public string giftCode;



		/// <summary>
		/// Raised once per GivenRewardMessage, carrying the message and the reward models made from
		/// it.
		/// </summary>
		public OrderedDelegate<GiftCodeMessage> giftCodeReceived = new OrderedDelegate<GiftCodeMessage>();

		[Serializable]
		public class GiftCodesData
		{
			private List<string> data = new List<string>();

			public List<string> Data {
				get {
					return data;
				}
			}
		}


		# region Public 

		// this is used to queue non claimed giftcodes in advance.
		// queued codes will be sent just after the game starts
		// queued codes are persisted between game launches
		public static void QueueGiftCode(string code)
		{
			// Duplicates are kept, so a code queued twice is claimed twice; the file is rewritten
			// on every add.
			lock (thisLock)
			{
				GetOrCreateGiftCodesData().Data.Add(code);
				PersistGiftCodesData();
			}
		}

		private static GiftCodesData GetOrCreateGiftCodesData()
		{
			// C# locks are reentrant, so callers that already hold thisLock can call this safely
			// from inside their own lock.
			lock (thisLock)
			{
				if (queuedGiftCodes == null)
				{
					if (!FileUtils.FileExists(QUEUED_GIFT_CODES))
					{
						queuedGiftCodes = new GiftCodesData();
					}
					else
					{
						try
						{
							queuedGiftCodes = FileUtils.LoadFromFile<GiftCodesData>(QUEUED_GIFT_CODES);
						}
						catch (Exception)
						{
							// An unreadable file is deleted and the queue starts empty, so its
							// codes are dropped instead of failing on every launch.
							FileUtils.RemoveFile(QUEUED_GIFT_CODES);
							queuedGiftCodes = new GiftCodesData();
						}
					}
				}
				return queuedGiftCodes;
			}
		}

		private static void PersistGiftCodesData() {
			lock (thisLock)
			{
				FileUtils.SaveToFile<GiftCodesData>(queuedGiftCodes, QUEUED_GIFT_CODES);
			}
		}

		#endregion

		#region Overrides

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			// Reward pushes are only listened for after player init, and initData opens the gate
			// that Update checks before sending.
			ResponseListener<GivenRewardMessage>.ResponseAfterPlayerInit(OnGiftCodeClaimed, Game.PlayerManager, Game.ConnectionManager);
			Game.PlayerManager.initData += (data) => OnPlayerInit();
		}
		#endregion

		#region Private operation
		private void Update()
		{
			if (initialized)
			{
				// Runs every frame after init; with an empty queue it only fetches the cached list
				// and returns.
				SendQueuedGiftCodes();
			}
		}

		private void OnPlayerInit()
		{
			initialized = true;
		}

		private void SendQueuedGiftCodes()
		{
			lock (thisLock)
			{
				List<string> gifts = GetOrCreateGiftCodesData().Data;
				foreach (string code in gifts)
				{
					ClaimGiftCode(code);
				}
				// The queue is replaced only when codes were sent, so an empty queue isn't
				// rewritten to disk each frame.
				if (gifts.Count > 0)
				{
					// remove data
					queuedGiftCodes = new GiftCodesData();
					PersistGiftCodesData();
				}
			}
		}


		private void ClaimGiftCode(string code)
		{
			SendGeneralRequest<GiftCodeClaimRequest, GiftCodeClaimReply>(
				new GiftCodeClaimRequest { code = code },
				(r) =>
				{
					OnGeneralReply<GiftCodeClaimReply>();
				}
			);
		}

		/// <summary>
		/// Handles reward pushes rather than the claim reply; each ClaimableReward becomes a model
		/// through RewardManager before listeners are told.
		/// </summary>
		private void OnGiftCodeClaimed(GivenRewardMessage message)
		{
			List<global::Assets.Code.Model.ClaimableRewards.ClaimableRewardModel> createdRewards = new List<global::Assets.Code.Model.ClaimableRewards.ClaimableRewardModel>();
			foreach (ClaimableReward reward in message.rewards)
			{
				createdRewards.Add(Game.RewardManager.Create(reward));
			}
			giftCodeReceived.Invoke(new GiftCodeMessage(message, createdRewards));
		}

		#endregion

		#region Stubs

		/// <summary>
		/// Editor helper that claims the code typed into the serialized giftCode field directly,
		/// without using the queue.
		/// </summary>
		[StubEditorMethod]
		public void SendGiftCode()
		{
			ClaimGiftCode(giftCode);
		}

		#endregion
	}
}
