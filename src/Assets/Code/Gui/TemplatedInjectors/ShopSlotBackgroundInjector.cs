/*
 * Closes the templated injector over ShopSlotBackground and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

  internal class ShopSlotBackgroundInjector : TemplatedInjector<ShopSlotBackground> {
  }
}
