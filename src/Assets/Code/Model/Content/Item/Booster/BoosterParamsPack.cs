/*
 * Maps fishery ids and league ids to booster parameter sets taken from a shared dictionary. When
 * an id has no specific entry, it falls back to DefaultParams. At construction, a params id
 * missing from the dictionary throws KeyNotFoundException, and ToDictionary throws on a duplicate
 * fishery or league id.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Booster
{
	public class BoosterParamsPack
	{
		public BoosterParamsPack(BoosterParamsPackMsg msg, IDictionary<string, BoosterParamsContentModel> boosterParams)
		{
			// An empty defaultParamsId leaves DefaultParams null, so a lookup with no specific
			// match then returns null.
			DefaultParams = msg.defaultParamsId != string.Empty ? boosterParams[msg.defaultParamsId] : null;
			FisheryParams = msg.paramsForFishery.ToDictionary(paramMsg => paramMsg.id, paramMsg => boosterParams[paramMsg.paramsId]);
			LeagueParams = msg.paramsForLeague.ToDictionary(paramMsg => paramMsg.id, paramMsg => boosterParams[paramMsg.paramsId]);
		}

		public BoosterParamsContentModel DefaultParams { get; private set; }

		public bool SpecifiedForLeagues { get { return LeagueParams.Count > 0; } }

		private Dictionary<string, BoosterParamsContentModel> FisheryParams { get; set; }

		private Dictionary<string, BoosterParamsContentModel> LeagueParams { get; set; }

		public BoosterParamsContentModel GetParamsForFishery(string fisheryId)
		{
			return FisheryParams.ContainsKey(fisheryId) ? FisheryParams[fisheryId] : DefaultParams;
		}

		/// <summary>
		/// The argument is looked up among the paramsForLeague entries, not the fishery ones.
		/// </summary>
		public BoosterParamsContentModel GetParamsForLeague(string fisheryId)
		{
			return LeagueParams.ContainsKey(fisheryId) ? LeagueParams[fisheryId] : DefaultParams;
		}
	}
}
