/*
 * Placement choices for tutorial hints; Auto is 0 and the default, followed by corners, edge
 * middles and side variants.
 */
namespace Assets.Code.View.Tutorial
{
	public enum PositionMode
	{
		Auto, 
		LeftBottom, 
		RightBottom, 
		LeftTop, 
		RightTop, 
		MiddleBottom, 
		MiddleTop, 
		MiddleLeft, 
		MiddleRight, 
		LeftBottomSide, 
		RightBottomSide, 
		LeftTopSide, 
		RightTopSide
	}
}
