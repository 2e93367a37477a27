/*
 * Shows a list of perk models in the perk list popup. It reports itself as a popup state through
 * IsPopupState and overrides nothing else.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using System.Collections.Generic;
    using Model;
    using UnityEngine;
    using Utils;
    using View.Windows;
    using Assets.Code.Model.Equipement;

    public class PerkListPopupState :WindowState<PerkListPopup, List<BasePerkModel>>
    {


        public PerkListPopupState() : base()
        {

        }

        public override bool IsPopupState(){
            return true;
        }
    }
}
