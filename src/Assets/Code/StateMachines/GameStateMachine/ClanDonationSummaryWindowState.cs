/*
 * A window state that shows a ClanDonationsFinishedMessage in the donation summary window and adds
 * nothing to its base.
 */
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanDonationSummaryWindowState : WindowState<ClanDonationSummaryWindow, ClanDonationsFinishedMessage>
    {

    }
}
