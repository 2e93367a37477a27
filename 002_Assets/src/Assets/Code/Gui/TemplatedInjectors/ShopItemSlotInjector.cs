namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Dallato;
  using Dallato.Options;

  using Assets.Code.View.Elements;
  using Assets.Code.View.TemplatedInjectors;
  using Assets.Code.Model;

  using ISetupable = Dallato.ISetupable<Assets.Code.Model.IShopItem>;

  public class ShopItemSlotInjector : TemplatedInjector<ShopItemSlot>, ISetupable {
    public void Setup(IShopItem shopItem) {
      Component.Setup(shopItem);
    }
  }
}
