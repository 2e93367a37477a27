/*
 * Builds the ShopEnterRequest proto that records why the shop was opened. Callers pick a ready
 * model from the static properties or factory methods, and each one returns a fresh private
 * subclass instance with its source fixed. ToProto then sets the source and calls the virtual
 * FillProto, where subclasses add their own fields. Simple sources add nothing, the buff path adds
 * the buff id and the duel flag, and resource-deficiency paths add the missing resource, plus an
 * item id for shop-item purchases.
 */
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	public abstract class ShopEnterModel
	{
		/// <summary>
		/// Set once by the constructor. Subclasses choose it through their base constructor call,
		/// so callers never set it directly.
		/// </summary>
		ShopEnterRequest.EnterSource source;

		protected ShopEnterModel(ShopEnterRequest.EnterSource source)
		{
			this.source = source;
		}

		/// <summary>
		/// Each read of this property creates a new instance, so two results can't be compared by
		/// reference.
		/// </summary>
		public static ShopEnterModel FromSC
		{
			get
			{
				return new SimpleShopEnterModel(ShopEnterRequest.EnterSource.FromSC);
			}
		}

		public static ShopEnterModel FromHC
		{
			get
			{
				return new SimpleShopEnterModel(ShopEnterRequest.EnterSource.FromHC);
			}
		}

		public static ShopEnterModel FromMainscreenButton
		{
			get
			{
				return new SimpleShopEnterModel(ShopEnterRequest.EnterSource.FromMainscreenButton);
			}
		}

		public static ShopEnterModel FromEventGoal
		{
			get
			{
				return new SimpleShopEnterModel(ShopEnterRequest.EnterSource.FromEventGoal);
			}
		}

		public static ShopEnterModel FromBuffIcon(Player.BuffModel buffModel, bool inDuel)
		{
			return new ShopEnterFromBuffIconModel(buffModel, inDuel);
		}

		/// <summary>
		/// Groups the deficiency entry points so callers write
		/// ShopEnterModel.FromResourceDeficiency.ToCreateClan and similar. All of them produce
		/// source FromResourceDeficiency and differ only in the resource sent.
		/// </summary>
		public static class FromResourceDeficiency
		{
			public static ShopEnterModel ToRestartFishing
			{
				get
				{
					return new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.Booster);
				}
			}

			public static ShopEnterModel ToCreateClan
			{
				get
				{
					return new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.ClanCreation);
				}
			}

			public static ShopEnterModel ToUpgradeGear
			{
				get
				{
					return new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.FishingGear);
				}
			}

			public static ShopEnterModel ToShufflePerk
			{
				get
				{
					return new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.PerkRedraw);
				}
			}

			public static ShopEnterModel ToUpgradeLure
			{
				get
				{
					return new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.LureUpgrade);
				}
			}

			public static ShopEnterModel ToInstantOpenTimedBooster
			{
				get
				{
					return new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.TimedBooster);
				}
			}

			/// <summary>
			/// Unlike the properties above, this needs an argument. It sends resource ShopItem
			/// together with the given id.
			/// </summary>
			public static ShopEnterModel ToBuyShopItem(string shopItemId)
			{
				return new ShopEnterFromShopItemResourcedeficiencyModel(shopItemId);
			}
		}

		/// <summary>
		/// The source is written before FillProto so that any override sees it already set.
		/// Overrides only add fields to the same proto.
		/// </summary>
		public Proto.ShopEnterRequest ToProto()
		{
			var result = new Proto.ShopEnterRequest();
			result.source = source;
			FillProto(result);

			return result;
		}

		/// <summary>
		/// The base version adds nothing, which is all the simple sources need.
		/// </summary>
		protected virtual void FillProto(ShopEnterRequest proto)
		{
		}

		private class SimpleShopEnterModel : ShopEnterModel
		{
			public SimpleShopEnterModel(ShopEnterRequest.EnterSource source) : base(source)
			{
			}
		}

		private class ShopEnterFromBuffIconModel : ShopEnterModel
		{
			private Player.BuffModel buffModel;
			private bool inDuel;

			public ShopEnterFromBuffIconModel(Player.BuffModel buffModel, bool inDuel) : base(ShopEnterRequest.EnterSource.FromBuff)
			{
				this.buffModel = buffModel;
				this.inDuel = inDuel;
			}

			protected override void FillProto(ShopEnterRequest proto)
			{
				// buffModel is read when ToProto runs, not at construction, so the id is whatever
				// the model holds at that time. A null buffModel throws here.
				proto.buffId = buffModel.Id;
				proto.inDuel = inDuel;
			}
		}

		private class ShopEnterFromResourceDeficiencyModel : ShopEnterModel
		{
			private ShopEnterRequest.Resource resource;

			public ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource resource) : base(ShopEnterRequest.EnterSource.FromResourceDeficiency)
			{
				this.resource = resource;
			}

			protected override void FillProto(ShopEnterRequest proto)
			{
				proto.resource = resource;
			}
		}

		private class ShopEnterFromShopItemResourcedeficiencyModel : ShopEnterFromResourceDeficiencyModel
		{
			private string shopItemId;

			public ShopEnterFromShopItemResourcedeficiencyModel(string shopItemId) : base(ShopEnterRequest.Resource.ShopItem)
			{
				this.shopItemId = shopItemId;
			}

			protected override void FillProto(ShopEnterRequest proto)
			{
				// Calling the base first keeps the resource field (ShopItem) set alongside the
				// item id.
				base.FillProto(proto);
				proto.shopItemId = shopItemId;
			}
		}
	}
}
