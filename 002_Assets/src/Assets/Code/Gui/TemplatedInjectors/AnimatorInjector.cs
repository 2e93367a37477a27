namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.TemplatedInjectors;
  using Assets.Code.Model.Player;

  using ISetupable = Dallato.ISetupable<Assets.Code.Model.Player.HunterLevelModel>;

  internal class AnimatorInjector : TemplatedInjector<Animator> {

  }
}
