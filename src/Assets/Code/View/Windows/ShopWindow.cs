/*
 * Shows shop items from several categories as one virtual scrolling list, with category tabs kept
 * in sync with the scroll position. Setup stores the categories and rebuilds the list in DoSetup
 * once the item preview is hidden, closing the preview first if its item would disappear. DoSetup
 * keeps only eligible items, records the first element of each category type as its scroll anchor
 * and maps item ids to categories. Tab clicks scroll to a category's anchor, and scrolling selects
 * the tab of the nearest item. Slot preview and buy clicks reach the window through handlers
 * attached on creation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;
using Object = UnityEngine.Object;
using Assets.Code.Components.StatusBar;

// ReSharper disable once CheckNamespace
namespace Assets.Code.View.Windows {
    
    public class ShopWindow : Window, ISetupable<IEnumerable<ShopCategoryModel>> {
        [SerializeField] private StatusBarElementInjector statusBar;
        [SerializeField] private VirtualElementGroup virtualElements;
        [SerializeField] private ShopItemSlot slotPrefab;
        [SerializeField] private DynamicRadioButtons tabs;
        [SerializeField] private AdvancedScroll scroll;
        [SerializeField] private VirtualElementAnchorConstraint anchorConstraint;
        [SerializeField] private ShopElementPreview preview;
        /// <summary>
        /// Two aspect-ratio reference points; slot scale is interpolated between their scales by
        /// the screen's aspect ratio.
        /// </summary>
        [SerializeField] private AspectScale aspect1;
        [SerializeField] private AspectScale aspect2;

        public event Action<IShopItem> buyItem;
        public override StatusBar  StatusBar {
            get { return statusBar; }
        } 

        /// <summary>
        /// isDuringSetup stops scroll callbacks from moving tabs while the list is rebuilt.
        /// waitingForSetup marks a rebuild that is queued behind the preview.
        /// </summary>
        private bool isDuringSetup;
        private bool waitingForSetup;
        private IEnumerable<ShopCategoryModel> categoriesToSetup;
        /// <summary>
        /// Keyed by category type; holds the first element added for that type, which ShowCategory
        /// scrolls to.
        /// </summary>
        private Dictionary<ShopItemType, VirtualElement> firstElementForType = new Dictionary<ShopItemType, VirtualElement>();
        /// <summary>
        /// Maps item id to category so a scrolled-to item can select its tab.
        /// </summary>
        private Dictionary<string, ShopCategoryModel> itemToCategory = new Dictionary<string, ShopCategoryModel>(); 
        /// <summary>
        /// Tabs show each category's translation id, and selecting a tab scrolls to that category
        /// with animation.
        /// </summary>
        protected override void Awake() {
            base.Awake();
            scroll.OnPositionChanged.Add(OnScrollPositionChanged);
            tabs.OnButtonSetup.Add<DynamicRadioButtons, Button, ShopCategoryModel>(
                (r, b, d) => { b.NormalTextId = d.TranslationId; });
            tabs.OnSelectionChanged.Add<DynamicRadioButtons, ShopCategoryModel>(
                (r, d) => { ShowCategory(d.ShopItemType, animate: true); });
        }

        /// <summary>
        /// Repeated calls while a rebuild is queued only replace the stored categories, so the
        /// rebuild uses the latest ones. A rebuild is queued only once.
        /// </summary>
        public void Setup(IEnumerable<ShopCategoryModel> shopCategoryModels) {
            categoriesToSetup = shopCategoryModels;
            if (!waitingForSetup) {
                waitingForSetup = true;
                preview.OnNextHidden(() => DoSetup());
                if (preview.IsShown) {
                    // The preview is closed when its item would be filtered out or is missing from
                    // the new categories, so the queued rebuild can run. Otherwise the rebuild
                    // waits until the player hides the preview.
                    if (!FilterItem(preview.Slot.Model) || !categoriesToSetup.Any(category => category.ShopItems.Contains(preview.Slot.Model))) {
                        preview.Close();
                    }
                }
            }
        }

        public void HideStatusBar()
        {
            StatusBar.PvpVisible = false;
        }

        /// <summary>
        /// All three lookups are cleared together, so anchors and tab mappings never refer to
        /// elements from an earlier build.
        /// </summary>
        private void DoSetup() {
            waitingForSetup = false;
            isDuringSetup = true;
            var filteredCategories = FilterCategories(categoriesToSetup);
            firstElementForType.Clear();
            virtualElements.elements.Clear();
            itemToCategory.Clear();
            foreach (var category in filteredCategories) {
                foreach (var item in category.ShopItems) {
                    if (FilterItem(item)) {
                        PutItemIntoList(item,category);
                    }
                }
            }
            // The list is refreshed without jumping back to its initial position, so the current
            // scroll survives a rebuild.
            virtualElements.NotifyElementListChanged(goToInitialPosition: false);
            tabs.Setup(filteredCategories, false);
            isDuringSetup = false;
        }

        /// <summary>
        /// Keeps a category only if at least one of its items passes FilterItem, then sorts by
        /// Order. Both the list and the tabs follow this order.
        /// </summary>
        private List<ShopCategoryModel> FilterCategories(IEnumerable<ShopCategoryModel> shopCategoryModels) {
            var filteredCategories = new List<ShopCategoryModel>();
            foreach (var category in shopCategoryModels) {
                var hasFilteredItem = false;
                foreach (var item in category.ShopItems) {
                    if (FilterItem(item)) {
                        hasFilteredItem = true;
                        break;
                    }
                }
                if (hasFilteredItem) {
                    filteredCategories.Add(category);
                }
            }
            filteredCategories.Sort((c1, c2) => c1.Order.CompareTo(c2.Order));
            return filteredCategories;
        }

        /// <summary>
        /// Offer packs and bundles show only while they can be bought, and premium boosters only
        /// while buyable. Rewarded-ad items are hidden while the ad is unavailable, and buffs while
        /// their feature lock is locked. Anything else is always shown.
        /// </summary>
        private bool FilterItem(IShopItem item) {
            if(ShopItemType.OFFER_PACK == item.ShopItemType || ShopItemType.SHOP_BUNDLE == item.ShopItemType)
                return ((BaseOfferShopItem) item).CanBeBought;
            if(ShopItemType.PREMIUM_BOOSTER == item.ShopItemType)
                return ((PremiumBoosterShopItemModel) item).IsBuyable;
            var rewardedAdShopItem = item as RewardedAdShopItemModel;
            if (rewardedAdShopItem != null && !rewardedAdShopItem.Ad.IsAvailable) {
                return false;
            }
            if (ShopItemType.BUFF == item.ShopItemType) {
                return item.LockFeatureModel == null || !item.LockFeatureModel.Locked;
            }
            return true;
        }

        /// <summary>
        /// Offer packs use a prefab loaded by their own path instead of the shared slot.
        /// Dictionary.Add throws on a repeated id, so item ids must be unique across all
        /// categories.
        /// </summary>
        private void PutItemIntoList(IShopItem item, ShopCategoryModel categoryModel) {
            if (IsOfferPack(item.ShopItemType)) {
                var shopBundle = item as BaseOfferShopItem;
                virtualElements.AddWithSetupable<OfferPackSlot, BaseOfferShopItem>(GetOfferPrefab(shopBundle.PrefabPath).GetComponent<OfferPackSlot>(),shopBundle, (i, e) => {
                    InitElement(i,e,categoryModel);
                });
            } else {
                virtualElements.AddWithSetupable(slotPrefab,item,(i,e) => {
                    InitElement(i,e,categoryModel);
                });
            }
            itemToCategory.Add(item.Id, categoryModel);
        }

        private void InitElement(IShopItem item, VirtualElement element, ShopCategoryModel categoryModel) {
            // InverseLerp clamps to 0..1, so screens outside the two reference aspects use the
            // nearest end. With aspects 1.33 and 2.0 and scales 0.8 and 1.0, a 1920x1080 screen
            // (1.78) gives t ≈ 0.67 and a scale of about 0.93.
            element.Scale = Mathf.Lerp(aspect1.scale, aspect2.scale,Mathf.InverseLerp(aspect1.aspect,aspect2.aspect,Screen.width/(float)Screen.height));
            // Only the first element of a category type becomes its anchor. Later ones are marked
            // with dontAllowAnchor.
            if (firstElementForType.ContainsKey(categoryModel.ShopItemType)) {
                element.CustomData.Add("dontAllowAnchor",string.Empty);
            } else {
                firstElementForType.Add(categoryModel.ShopItemType,element);
            }
            element.OnCreated.Add((_g,_e,_go) => { _go.GetComponent<IShopItemSlot>().showPreview += ShowPreview; });
            element.OnCreated.Add((_g,_e,_go) => { _go.GetComponent<IShopItemSlot>().buy += BuyItem; });
        }

        private GameObject GetOfferPrefab(string path) {
            return UnityEngine.Resources.Load<GameObject>("Prefabs/Gui/OfferPackLayouts/" + path);
        }

        private bool IsOfferPack(ShopItemType type) {
            return ShopItemType.SHOP_BUNDLE == type || ShopItemType.OFFER_PACK == type;
        }

        /// <summary>
        /// A second preview request is ignored while one is open. The scroll stays frozen until
        /// that preview is hidden.
        /// </summary>
        private void ShowPreview(IShopItemSlot slot, IShopItem shopItem) {
            if (preview.IsShown)
                return;
            scroll.Freeze();
            scroll.Stop();
            preview.Setup(slot);
            preview.OnNextHidden(scroll.Unfreeze);
        }

        private void BuyItem(IShopItemSlot slot, IShopItem shopItem) {
            if (buyItem != null) {
                buyItem(shopItem);
            }
        }

        /// <summary>
        /// The scroll waits for the anchor constraint to initialize and the preview to hide. It
        /// then moves to the category's first element, or does nothing if the type has no element.
        /// </summary>
        public void ShowCategory(ShopItemType type, bool animate = false) {
            anchorConstraint.AfterInitialize(() => {
                preview.OnNextHidden(true,() => {
                    if(firstElementForType.ContainsKey(type))
                        scroll.MoveToPosition(anchorConstraint.GetPositionForElement(firstElementForType[type]), immediate: !animate);
                });
            });
        }

        /// <summary>
        /// When no slot object exists for the item, onFinish is called at once. Otherwise input
        /// stays blocked until the slot's animation ends.
        /// </summary>
        public void AnimateItemAfterBuy(IShopItem model, Action onFinish) {
            var virtualElement = virtualElements.FindVirtualElement(e => (e.Data as IShopItem).Id == model.Id);
            var slot = virtualElement == null || virtualElement.gameObject == null ? null : virtualElements.GetGameObject(virtualElements.FindVirtualElement(e => (e.Data as IShopItem).Id == model.Id)).GetComponent<IShopItemSlot>();
            if (slot == null) {
                if (onFinish != null) onFinish();
                return;
            }
            Root.GetInstance().BlockInput();
            
            slot.AnimateAfterBuy(() => {
                Root.GetInstance().UnlockInput();
                FinishAfterBuyAnimation(model, onFinish);
            });
        }

        private void FinishAfterBuyAnimation(IShopItem model, Action onFinish) {
            // The preview stays open only for an in-app purchase or buff that can still be bought.
            // Every other case closes it.
            if (ShopItemType.IN_APP_PURCHASE != model.ShopItemType && ShopItemType.BUFF != model.ShopItemType || !model.IsBuyable) {
                // A bought premium booster rebuilds the list once the preview closes, so
                // FilterItem can drop it when it is no longer buyable.
                if (model.ShopItemType.Equals(ShopItemType.PREMIUM_BOOSTER))
                {
                    preview.OnNextHidden(() =>
                    {
                        DoSetup();
                    });
                }
                preview.Close();
            }
            if (onFinish != null) DelegateHelper.Invoke(onFinish);
        }

        public void OnHidden(Action onHidden) {
            preview.OnNextHidden(onHidden);
        }

        /// <summary>
        /// Puts each category's label on its first item only, clearing the label on the rest, and
        /// returns all items flattened in category order.
        /// </summary>
        private IEnumerable<IShopItem> GetAllShopItems(IEnumerable<ShopCategoryModel> shopCategoryModels) {
            var list = new List<IShopItem>();
            foreach (var category in shopCategoryModels) {
                var firstItem = category.ShopItems.FirstOrDefault();
                if (firstItem != null) {
                    firstItem.ShopCategoryLabelTranslationId = category.TranslationId;
                    foreach (var item in category.ShopItems) {
                        if (item != firstItem) {
                            item.ShopCategoryLabelTranslationId = null;
                        }
                    }
                }

                list.AddRange(category.ShopItems);
            }
            return list;
        }


        /// <summary>
        /// Skipped during a rebuild. A null key, from no nearest element or a non-item element,
        /// leaves the tabs unchanged.
        /// </summary>
        private void OnScrollPositionChanged(AdvancedScroll scroll) {
            if (isDuringSetup) return;
            string key = Helper.SafeCast(
                             Helper.SafeCast(anchorConstraint.GetNearestElement(scroll.Position),
                                             (VirtualElement v) => v.Data as IShopItem),
                             (IShopItem item) => item.Id);
            ShopCategoryModel category;
            if (key != null && itemToCategory.TryGetValue(key, out category)) {
                tabs.SilentSelect<ShopCategoryModel>(category);
            }
        }

        /// <summary>
        /// One reference point: a screen width-to-height ratio and the slot scale to use at it.
        /// </summary>
        [Serializable]
        public class AspectScale {
            public float aspect;
            public float scale;
        }
    }
}
