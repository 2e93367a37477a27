namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.Model.Player;

  using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Player.HunterLevelModel>;

  internal class AnimatorInjector : TemplatedInjector<Animator> {

  }
}
