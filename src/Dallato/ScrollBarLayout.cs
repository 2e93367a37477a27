/*
 * Scroll bar direction, Vertical (0, the default) or Horizontal.
 */
namespace Dallato
{
	public enum ScrollBarLayout
	{
		Vertical, 
		Horizontal
	}
}
