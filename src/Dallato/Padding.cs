/*
 * Names the four padding sides: LEFT (0, the default), RIGHT, TOP, BOTTOM.
 */
namespace Dallato
{
	public enum Padding
	{
		LEFT, 
		RIGHT, 
		TOP, 
		BOTTOM
	}
}
