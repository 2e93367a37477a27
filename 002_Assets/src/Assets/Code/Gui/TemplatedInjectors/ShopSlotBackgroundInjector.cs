namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;
  using Assets.Code.View.TemplatedInjectors;

  internal class ShopSlotBackgroundInjector : TemplatedInjector<ShopSlotBackground> {
  }
}
