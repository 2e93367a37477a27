/*
 * Font variants; Normal is 0 and so the default for unset fields.
 */
namespace Dallato
{
	public enum FontType
	{
		Normal, 
		BoldItalic, 
		BoldStraight, 
		BigSize
	}
}
