/*
 * Fills a redesigned short-event details block with the event's thumbnail and description, set up
 * directly through ISetupable rather than from a stored model.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using UnityEngine;
 
 
namespace Assets.Code.View.Elements
{
	public class ShortEventDetailsElementsRedesign : MonoBehaviour, global::Dallato.ISetupable<ShortEventModel>
	{
		[SerializeField]
		private AssetBundleSpriteQuadContent icon;
		
		[SerializeField]
		private global::Dallato.LockitTextContent description;
		
		public void Setup(ShortEventModel model)
		{
			icon.AssetBundleEntryModel = model.Thumbail;
			description.Text = model.Description;
		}
	}
}
