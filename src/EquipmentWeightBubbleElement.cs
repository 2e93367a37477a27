/*
 * Shows a weight with a localized kg suffix and picks the bubble state by comparing gear level
 * with upgrade level. Boss fights use the epic variant of each state. ShowUpgradeAnimation fires
 * the cached rotate trigger.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

public class EquipmentWeightBubbleElement : MonoBehaviour
{
	[SerializeField]
	private TextContent weightText;

	private static readonly int ROTATE_ANIM_HASH = Animator.StringToHash("rotate");

	[SerializeField]
	private Animator animator;

	[SerializeField]
	private WeightBubblesStateSwitch stateSwitch;

	/// <summary>
	/// Equal levels give NOTIFICATION, and gear above upgrade gives WARNING. Anything else,
	/// including gear below upgrade, gives NORMAL. For example, gear 5 with upgrade 3 in a boss
	/// fight gives EPIC_WARNING.
	/// </summary>
	public void UpdateState(float weight, float gearLevel, float upgradeLevel, bool isBossFight)
	{
		weightText.Text = weight.ToString() + Lockit.GetLockit("kg");
		if (gearLevel == upgradeLevel)
		{
			stateSwitch.Switch((!isBossFight) ? WeightBubblesStateSwitch.State.NOTIFICATION : WeightBubblesStateSwitch.State.EPIC_NOTIFICATION);
		}
		else if (gearLevel > upgradeLevel)
		{
			stateSwitch.Switch((!isBossFight) ? WeightBubblesStateSwitch.State.WARNING : WeightBubblesStateSwitch.State.EPIC_WARNING);
		}
		else
		{
			stateSwitch.Switch((!isBossFight) ? WeightBubblesStateSwitch.State.NORMAL : WeightBubblesStateSwitch.State.EPIC_NORMAL);
		}
	}

	public void ShowUpgradeAnimation()
	{
		animator.SetTrigger(ROTATE_ANIM_HASH);
	}
}
