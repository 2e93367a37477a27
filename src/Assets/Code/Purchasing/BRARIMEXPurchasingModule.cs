/*
 * Unity IAP purchasing module that registers the editor test store and the Facebook store under
 * their Name constants when Configure runs.
 */
namespace Assets.Code.Purchasing
{
    using System.Collections.Generic;
    using UnityEngine.Purchasing;
    using UnityEngine.Purchasing.Extension;
    using Assets.Code.Model.Proto;

    public class BRARIMEXPurchasingModule : AbstractPurchasingModule
    {
        /// <summary>
        /// Product data handed to the Facebook store inside Configure, so it must be assigned
        /// before Configure runs.
        /// </summary>
        public List<FacebookStoreProductInfo> products = null;

        public BRARIMEXPurchasingModule()
        {

        }
        
        public override void Configure()
        {
            RegisterStore(BRARIMEXEditorStore.Name, BRARIMEXEditorStore.Instance());
            RegisterStore(FacebookStore.Name, FacebookStore.Instance(Config.FacebookStoreProductUrlFormat, products));

        }
    }
}
