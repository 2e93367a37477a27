/*
 * A window state that shows a ClanModel in the clan-created window, with no logic of its own.
 */
using Assets.Code.Model;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanCreatedWindowState : WindowState<ClanCreatedWindow, ClanModel>
    {

    }
}
