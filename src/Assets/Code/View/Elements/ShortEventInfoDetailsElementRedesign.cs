/*
 * Redesigned details element that accepts a short-event model but updates nothing when it changes.
 */
using Assets.Code.Model.Player;
 
namespace Assets.Code.View.Elements
{
	public class ShortEventInfoDetailsElementRedesign : SetupableElement<ShortEventModel>
	{
		protected override void OnModelChanged()
		{
		}
	}
}
