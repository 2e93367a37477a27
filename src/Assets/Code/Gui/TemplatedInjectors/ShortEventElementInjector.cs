/*
 * Injects a short event element and implements the setupable interface for a short event model,
 * which is forwarded unchanged.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
	using Assets.Code.View.Elements;
	using Assets.Code.Model.Player;

	using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Player.ShortEventModel>;

	internal class ShortEventElementInjector : TemplatedInjector<ShortEventElement>, ISetupable {
		public void Setup(ShortEventModel model) {
			Component.Setup(model);
		}
	}
}
