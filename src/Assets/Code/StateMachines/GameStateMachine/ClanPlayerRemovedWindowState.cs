/*
 * A window state that passes one string to the player-removed window, with no logic of its own.
 */
using System;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanPlayerRemovedWindowState : WindowState<ClanPlayerRemovedWindow, String>
    {

    }
}
