/*
 * Injects a league details element and implements the setupable interface for a rank info entry
 * model, which is forwarded unchanged.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
	using Assets.Code.View.Elements;

	using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.RankInfoEntryModel>;
	using Assets.Code.Model;

	internal class LeagueDetailsElementInjector : TemplatedInjector<LeagueDetailsElement>, ISetupable {
		public void Setup(RankInfoEntryModel model) {
			Component.Setup(model);
		}
	}
}
