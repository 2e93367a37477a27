/*
 * Keeps local models of the shop bundles, challenge bundles and offer packs listed in the player's
 * data, and tells listeners when they change. The profile reply at startup and each later
 * PlayerInfo go through UpdateData, which creates missing models, updates existing ones and
 * rewires their update events. offersChanged fires on player initialisation, on a later PlayerInfo
 * that changed something, and whenever a model raises its own update. HasNewBundle becomes true
 * once any shop bundle can be bought.
 */
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Reward;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers
{
	public class OfferedBundleManager : AbstractRequestGameManager
	{
		bool hasNewBundle;
		List<OfferPackModel> offerPacks = new List<OfferPackModel>();
		List<ShopBundleModel> shopBundles = new List<ShopBundleModel>();
		List<string> offerPacksInfos = new List<string>();
        int timerTaskId = -1;

		public OfferedBundleManager()
		{
		}

		public event Action offersChanged;

		public event Action<OfferPackArrivedMessage> offerPackArrived;

		public event Action newBundleStatusChange;

		public List<OfferPackModel> OfferPacks
		{
			get
			{
				return this.offerPacks;
			}
		}

		public List<ShopBundleModel> ShopBundles
		{
			get
			{
				return this.shopBundles;
			}
		}

		public OfferPackModel BestOfferPack
		{
			get
			{
				// Walks offerPacksInfos in order and returns the first pack that can be bought, so
				// that list's order sets priority. Every listed id is expected to have a model in
				// offerPacks, and the getter returns null when no pack qualifies.
				using (List<string>.Enumerator enumerator = this.offerPacksInfos.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						string offerPackId = enumerator.Current;
						OfferPackModel offerPackModel = this.offerPacks.Find((OfferPackModel offerPack) => offerPackId.Equals(offerPack.Id));
						if (offerPackModel.CanBeBought)
						{
							return offerPackModel;
						}
					}
				}
				return null;
			}
		}

		public bool HasNewBundle
		{
			get
			{
				return this.hasNewBundle;
			}
			set
			{
				// Listeners hear only real changes, not repeated assignments of the same value.
				if (this.hasNewBundle != value)
				{
					this.hasNewBundle = value;
					if (this.newBundleStatusChange != null)
					{
						this.newBundleStatusChange();
					}
				}
			}
		}

		public bool OfferPackShown { get; set; }

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			this.Game.PlayerManager.initData += new Action<MyProfileReply>(this.OnMyProfileReply);
			this.Game.PlayerManager.initialized += new Action(this.InitSystem);
			ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(new Action<PlayerInfo>(this.OnPlayerInfoReply), this.Game.PlayerManager, this.Game.ConnectionManager);
		}

		void OnMyProfileReply(MyProfileReply reply)
		{
			this.UpdateData(reply.playerInfo);
            // The arrival check runs 0.1 seconds later, after this handler has returned, and it
            // does nothing during the tutorial.
            this.Game.TimerManager.AddTask(new Action(CheckOfferPackArrived), 0.1f, false);
		}

        void CheckOfferPackArrived()
        {
            if (!Game.TutorialManager.IsInTutorial && BestOfferPack != null && offerPackArrived != null)
                offerPackArrived(new OfferPackArrivedMessage(BestOfferPack));
        }

        void InitSystem()
		{
			this.OnModelUpdated();
		}

		void OnPlayerInfoReply(PlayerInfo playerInfo)
		{
			if (this.UpdateData(playerInfo))
			{
				this.OnModelUpdated();
			}
		}

		void OnModelUpdated()
		{
			if (this.offersChanged != null)
			{
				this.offersChanged();
			}
			// The OR-assignment never clears the flag, so it stays true until something outside
			// sets it to false.
			this.HasNewBundle |= this.ShopBundles.Any((ShopBundleModel b) => b.CanBeBought);	
		}

		bool UpdateData(PlayerInfo playerInfo)
		{
			// Detaching first and reattaching at the end leaves each model with one DoUpdate
			// subscription, models created in this pass included.
			this.DetachListener();
			bool result = false;
			// The id list is replaced as a whole, while the models persist across calls and are
			// never removed.
			this.offerPacksInfos = playerInfo.offerPacksInfos;
			using (List<OfferedBundle>.Enumerator enumerator = playerInfo.offeredBundles.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					OfferedBundle bundle = enumerator.Current;
					if (bundle.type == OfferedBundle.Type.SHOP_BUNDLE || bundle.type == OfferedBundle.Type.CHALLENGE_BUNDLE)
					{
						// Shop and challenge bundles are matched by bundleId, while offer packs
						// are matched by id.
						ShopBundleModel shopBundleModel = this.shopBundles.Find((ShopBundleModel shopBundle) => shopBundle.Id == bundle.bundleId);
						if (shopBundleModel == null)
						{
							shopBundleModel = new ShopBundleModel(this.Content.GetShopBundle(bundle.bundleId));
							this.shopBundles.Add(shopBundleModel);
							shopBundleModel.Update(bundle);
							// A new model always counts as a change. For an existing model, the
							// result is whatever its Update reports.
							result = true;
						}
						else
						{
							result |= shopBundleModel.Update(bundle);
						}
					}
					else if (bundle.type == OfferedBundle.Type.OFFER_PACK)
					{
						OfferPackModel offerPackModel = this.offerPacks.Find((OfferPackModel pack) => pack.Id == bundle.id);
						if (offerPackModel == null)
						{
							offerPackModel = new OfferPackModel(this.Content.GetOfferPack(bundle.id));
							offerPackModel.Update(bundle);
							this.offerPacks.Add(offerPackModel);
							result = true;
						}
						else
						{
							result |= offerPackModel.Update(bundle);
						}
					}
				}
			}
			this.AttachListener();
			return result;
		}

		public ShopBundleModel GetChallengeBundle(string id)
		{
			return this.ShopBundles.FirstOrDefault((ShopBundleModel x) => x.Id == id);
		}

		void AttachListener()
		{
			this.offerPacks.ForEach(delegate(OfferPackModel o)
			{
				o.update += new Action(this.DoUpdate);
			});
			this.shopBundles.ForEach(delegate(ShopBundleModel b)
			{
				b.update += new Action(this.DoUpdate);
			});
		}

		void DetachListener()
		{
			this.offerPacks.ForEach(delegate(OfferPackModel o)
			{
				o.update -= new Action(this.DoUpdate);
			});
			this.shopBundles.ForEach(delegate(ShopBundleModel b)
			{
				b.update -= new Action(this.DoUpdate);
			});
		}

		/// <summary>
		/// A model-level update raises only offersChanged. HasNewBundle is re-evaluated only
		/// through OnModelUpdated.
		/// </summary>
		void DoUpdate()
		{
			if (this.offersChanged != null)
			{
				this.offersChanged();
			}
		}
	}
}
