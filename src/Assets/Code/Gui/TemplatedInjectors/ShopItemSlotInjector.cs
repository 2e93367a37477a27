/*
 * Injects a shop item slot and implements the setupable interface for any IShopItem, which Setup
 * passes straight to the component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using global::Dallato;
  using global::Dallato.Options;

  using Assets.Code.View.Elements;
  using Assets.Code.Model;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.IShopItem>;

  public class ShopItemSlotInjector : TemplatedInjector<ShopItemSlot>, ISetupable {
    public void Setup(IShopItem shopItem) {
      Component.Setup(shopItem);
    }
  }
}
