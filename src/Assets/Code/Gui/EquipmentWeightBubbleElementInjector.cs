/*
 * Closes the templated injector over EquipmentWeightBubbleElement and declares no fields,
 * overrides or methods of its own.
 */
namespace Assets.Code.Gui {
  using Assets.Code.Gui.TemplatedInjectors;
  using Assets.Code.Gui.StateSwitches;
  using Assets.Code.View.Elements;
  using Assets.Code.Enums;


  public class EquipmentWeightBubbleElementInjector : TemplatedInjector<EquipmentWeightBubbleElement> {
  }
}
