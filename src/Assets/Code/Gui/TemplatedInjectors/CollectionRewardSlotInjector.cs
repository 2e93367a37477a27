/*
 * Closes the templated injector over CollectionRewardSlot and declares no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;
  using Assets.Code.Model.Player;

  public class CollectionRewardSlotInjector : TemplatedInjector<CollectionRewardSlot> {
  }
}
