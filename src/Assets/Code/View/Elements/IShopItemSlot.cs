/*
 * Shop slot contract: it raises showPreview and buy with itself and its IShopItem, raises
 * hidePreview with no arguments, offers before and after hooks around showing and hiding the
 * preview, exposes three Widget roots and its Model, and runs AnimateAfterBuy with a callback for
 * when it ends.
 */
using Dallato;

namespace Assets.Code.View.Elements
{
	public interface IShopItemSlot
	{
		event global::System.Action<IShopItemSlot, global::Assets.Code.Model.IShopItem> showPreview;
		
		event global::System.Action hidePreview;
		
		event global::System.Action<IShopItemSlot, global::Assets.Code.Model.IShopItem> buy;
		
		void BeforePreviewShown();
		
		void AfterPreviewShown();
		
		void BeforePreviewHide();
		
		void AfterPreviewHide();
		
		void AnimateAfterBuy(global::System.Action onFinish);
		
		Widget PreviewRoot
		{
			get;
		}
		
		Widget PriceRoot
		{
			get;
		}
		
		Widget PaymentRoot
		{
			get;
		}
		
		global::Assets.Code.Model.IShopItem Model
		{
			get;
		}
	}
}
