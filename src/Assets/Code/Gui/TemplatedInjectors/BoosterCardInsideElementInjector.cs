/*
 * Shows the lure-card count that a booster reports for one rarity chosen in the inspector. There
 * are two Setup overloads, one per model type. Each reads that count from its model, passes the
 * rarity and the count to the component, and deactivates the whole game object when the count is
 * zero or less.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;
  using Assets.Code.Model.Player;
  using Assets.Code.Enums;
  using Assets.Code.Model.Content.Item.Booster;

  public class BoosterCardInsideElementInjector : TemplatedInjector<BoosterCardInsideElement> {
    #region Inspector

    [SerializeField]
    private RarityEnum rarity;
    #endregion

    public void Setup(BoosterModel model) {
      var amount = model.GetAtLeastLureCardsAmountByRarity(rarity);
      Component.Setup(rarity, amount);
      gameObject.SetActive(amount > 0);
    }

    public void Setup(BoosterParamsContentModel model) {
      var amount = model.GetAtLeastLureCardsAmountByRarity(rarity);
      Component.Setup(rarity, amount);
      gameObject.SetActive(amount > 0);
    }
  }
}
