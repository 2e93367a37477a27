namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;
    using Assets.Code.Model.Player;

    using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Player.LureModel>;

    /// <summary>
    /// Booster lure card injector.
    /// </summary>
    public class BoosterLureCardInjector : TemplatedInjector<BoosterLureCardElement> {
    }
}
