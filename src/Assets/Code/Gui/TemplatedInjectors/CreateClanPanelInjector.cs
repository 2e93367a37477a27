/*
 * Binds the setupable injector base to the create-clan panel and a clan settings content model.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
	using Assets.Code.View.Elements;
	using Assets.Code.Model.Content.Setting;

	class CreateClanPanelInjector : SetupableTemplatedInjector<CreateClanPanel, ClanSettingsContentModel>
	{
	}
}
