/*
 * Closes the templated injector over GearPerksPreviewElement and declares no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.Enums;
  using Assets.Code.View.Elements;

  internal class GearPerksPreviewElementInjector : TemplatedInjector<GearPerksPreviewElement> {
  }
}
