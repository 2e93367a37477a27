/*
 * Names what gates an item lock: LEVEL, DATE or ELO, with LEVEL as the default 0.
 */
namespace Assets.Code.Model.Player
{
	public enum LockItemType
	{
		LEVEL, 
		DATE, 
		ELO
	}
}
