/*
 * Switches the booster look between its active and inactive states from a single flag.
 */
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ContestBoosterElement : MonoBehaviour
	{
		[SerializeField] private ContestBoosterElementStateSwitch stateSwitch;

		public void Setup(bool isActive)
		{
			stateSwitch.Switch(isActive ? ContestBoosterElementStateSwitch.State.ACTIVE : ContestBoosterElementStateSwitch.State.NOT_ACTIVE);
		}
	}
}
