/*
 * Radio button injector for tab buttons: after base setup makes the button a toggle, it hands the
 * subclass's panel to the TabButton.
 */
using Assets.Code.View.TabbedPanels;

namespace Assets.Code.View.Injectors
{
    public abstract class TabButtonInjector : TemplatedRadioButtonInjector<TabButton>
    {
        protected abstract Dallato.Interfaces.IActivatable TabPanelInjector { get; }

        protected override void InitInstance()
        {
            base.InitInstance();
            Component.SetPanelInjector(TabPanelInjector);
        }
    }
}
