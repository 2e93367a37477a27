/*
 * Level kinds numbered 1 to 5, so an unset value of 0 names no member.
 */
namespace ChartboostSDK
{
	public enum CBLevelType
	{
		HIGHEST_LEVEL_REACHED = 1, 
		CURRENT_AREA, 
		CHARACTER_LEVEL, 
		OTHER_SEQUENTIAL, 
		OTHER_NONSEQUENTIAL
	}
}
