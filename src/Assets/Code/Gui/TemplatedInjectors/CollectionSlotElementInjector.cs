/*
 * Injects a collection slot element and implements the setupable interface for a fish collection
 * model, which Setup passes straight to the component.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
  using UnityEngine;

  using Assets.Code.Model.Player;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Player.FishCollectionModel>;

  public class CollectionSlotElementInjector : TemplatedInjector<CollectionSlotElement>, ISetupable
  {
    public void Setup(FishCollectionModel collectionModel) {
      Component.Setup(collectionModel);
    }
  }
}
