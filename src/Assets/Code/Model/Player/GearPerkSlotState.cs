/*
 * Five states a gear perk slot can be in: three locked variants, then EMPTY and FULL.
 */
namespace Assets.Code.Model.Player
{
	public enum GearPerkSlotState
	{
		LOCKED_PREMIUM, 
		LOCKED_LEVEL, 
		LOCKED_LEVEL_AND_PREMIUM, 
		EMPTY, 
		FULL
	}
}
