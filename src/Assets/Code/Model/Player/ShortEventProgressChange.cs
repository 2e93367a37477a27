/*
 * Kinds of change in short event progress; None is 0, the default for unset fields.
 */
namespace Assets.Code.Model.Player
{
	public enum ShortEventProgressChange
	{
		None, 
		PointsGain, 
		ThreesholdGain
	}
}
