/*
 * Quad geometry modes: plain Quad (0, the default), Scale9 or UvTiled.
 */
namespace Dallato
{
	public enum QuadGeometryMode
	{
		Quad, 
		Scale9, 
		UvTiled
	}
}
