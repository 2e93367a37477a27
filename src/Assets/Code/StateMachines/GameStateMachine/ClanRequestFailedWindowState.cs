/*
 * A window state that gives the request-failed window two strings: the callers pass a clan name
 * and a translated result.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanRequestFailedWindowState : WindowState<ClanRequestFailedWindow, string, string>
    {

    }
}
