/*
 * Popup gravity values with explicit integers, so reordering them changes nothing; no member is 0.
 */
namespace GooglePlayGames.BasicApi
{
	public enum Gravity
	{
		TOP = 48, 
		BOTTOM = 80, 
		LEFT = 3, 
		RIGHT = 5, 
		CENTER_HORIZONTAL = 1
	}
}
