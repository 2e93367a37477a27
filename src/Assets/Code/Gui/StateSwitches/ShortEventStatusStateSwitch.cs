/*
 * Switch whose states are the members of ShortEventModel.EventStatus, reused instead of a local
 * enum. Active is the default applied in Awake.
 */
using Assets.Code.Utils.StateSwitches;
using Assets.Code.CorrectnessCheckers;
using System;
using Assets.Code.Model.Player;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ShortEventStatusStateParameter : StateParameters<ShortEventModel.EventStatus>
    {
    }

    public class ShortEventStatusStateSwitch : StateSwitch<ShortEventStatusStateParameter, ShortEventModel.EventStatus>
    {
        protected override ShortEventModel.EventStatus DefaultState
        {
            get
            {
                return ShortEventModel.EventStatus.Active;
            }
        }
    }
}
