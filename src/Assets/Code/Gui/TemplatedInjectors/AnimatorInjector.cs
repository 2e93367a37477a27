/*
 * Closes the templated injector over Unity's Animator component and adds nothing.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.Model.Player;


  internal class AnimatorInjector : TemplatedInjector<Animator> {

  }
}
