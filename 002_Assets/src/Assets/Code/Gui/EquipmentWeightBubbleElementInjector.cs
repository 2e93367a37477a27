namespace Assets.Code.Gui {
  using Assets.Code.Gui.TemplatedInjectors;
  using Assets.Code.Gui.StateSwitches;
  using Assets.Code.View.Elements;
  using Assets.Code.Enums;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Enums.GearSlotEnum>;

  public class EquipmentWeightBubbleElementInjector : TemplatedInjector<EquipmentWeightBubbleElement> {
  }
}
