/*
 * Abstract window base that holds an inspector-assigned set of tab buttons. Subclasses switch tabs
 * by passing a tab button to SelectTab, which forwards it to that set.
 */
namespace Assets.Code.Gui {
  using System.Linq;

  using UnityEngine;

  using Assets.Code.Model;
  using Assets.Code.View.TabbedPanels;
  using Assets.Code.Gui.TemplatedInjectors;
  using Assets.Code.View.Buttons;

  public abstract class TabbedWindow : Window {
    #region Inspector
    [SerializeField]
    private TabButtons tabButtons;
    #endregion

    protected TabbedWindow () : base() {
    }
    
    protected void SelectTab(TabButton tabButton) {
      tabButtons.Select(tabButton);
    }
  }
}
