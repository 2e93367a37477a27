/*
 * Closes the templated button injector over the plain Button type and adds nothing else.
 */
namespace Assets.Code.Gui {

  using Assets.Code.View.Injectors;

  public class ButtonInjector : TemplatedButtonInjector<Button> {
    public ButtonInjector() : base() {
    }
  }
}
