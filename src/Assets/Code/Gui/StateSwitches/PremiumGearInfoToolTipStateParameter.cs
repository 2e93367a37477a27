/*
 * Declares only a serializable parameter class keyed by PremiumGearInfoToolTipStateSwitch.State.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PremiumGearInfoToolTipStateParameter : StateParameters<PremiumGearInfoToolTipStateSwitch.State> { }
}
