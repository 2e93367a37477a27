/*
 * Injects a big buff slot and implements the two-argument setupable interface. A caller that holds
 * only that interface can pass a buff model and an equipment model through to the component in one
 * call. The method keeps no state of its own, and each call forwards both arguments unchanged.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  // --------------------------------------------------------------------------------
  //  Dependencies
  // --------------------------------------------------------------------------------
  using Assets.Code.Model.Player;
  using Assets.Code.View.Elements.Buffs;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Player.BuffModel, Assets.Code.Model.Player.EquipmentModel>;

  public class BigBuffSlotInjector : TemplatedInjector<BigBuffSlot>, ISetupable {
    // --------------------------------------------------------------------------------
    //  Instance methods and properties
    // --------------------------------------------------------------------------------
    public void Setup(BuffModel buffModel, EquipmentModel equipement) {
      Component.Setup(buffModel, equipement);
    }
  }
}
