/*
 * Describes a booster item whose parameters can differ per fishery and per league. The lookups are
 * passed to a params pack built from the message and a shared parameter table. It also chooses the
 * icon shown when the booster appears inside a pack.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Booster
{
	public class BoosterContentModel : ModelItemContentModel, AbstractBoosterContentModel
	{
		private BoosterParamsPack paramsPack;

		private AssetBundleEntryModel packIcon;

		public BoosterContentModel(BoosterMsg booster, IDictionary<string, BoosterParamsContentModel> boosterParams)
			: base(booster.id, booster.translationId, booster.smallIconAssetBundleEntry, booster.largeIconAssetBundleEntry, 
			booster.modelAssetBundleEntry)
		{
			paramsPack = new BoosterParamsPack(booster.paramsPack, boosterParams);
			// Falls back to the large icon when the message carries no pack element icon.
			packIcon = booster.packElementIconAssetBundleEntry != null ? 
				AssetBundleEntryModel.Create(booster.packElementIconAssetBundleEntry) : LargeIcon;
		}

		public BoosterParamsContentModel DefaultParams
		{
			get { return paramsPack.DefaultParams; }
		}

		public BoosterParamsContentModel GetParamsForFishery(string fisheryId)
		{
			return paramsPack.GetParamsForFishery(fisheryId);
		}

		public BoosterParamsContentModel GetParamsForLeague(string leagueId)
		{
			return paramsPack.GetParamsForLeague(leagueId);
		}

		public override AssetBundleEntryModel PackIcon { get { return packIcon; } }
	}
}
