/*
 * Binds the setupable injector base to the clan application panel and a clan model.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
	using Assets.Code.View.Elements;
	using Assets.Code.Model;

	class ClanApplicationPanelInjector : SetupableTemplatedInjector<ClanApplicationPanel, ClanModel>
	{
	}
}
