using System;
using Assets.Code.Model;

namespace Assets.Code.Analytics
{
    /// <summary>
    /// Keeps the deferred app-link data of one provider and hands it to the callbacks that wait for it.
    /// </summary>
    public class AppLinkDataProvider
    {
        private readonly IAppLinkDataProvider provider;
        private AppLinkDataModel appLinkDataModel;
        private Action<IAppLinkDataProvider, AppLinkDataModel> callbacks;

        public AppLinkDataProvider(IAppLinkDataProvider provider)
        {
            this.provider = provider;
        }

        public AppLinkDataModel AppLinkDataModel
        {
            get { return appLinkDataModel; }
            set
            {
                appLinkDataModel = value;
                Notify();
            }
        }

        public void GetDeferredAppLinkData(Action<IAppLinkDataProvider, AppLinkDataModel> callback)
        {
            callbacks += callback;
            if (appLinkDataModel != null)
            {
                Notify();
            }
        }

        private void Notify()
        {
            var toCall = callbacks;
            callbacks = null;
            if (toCall != null)
            {
                toCall(provider, appLinkDataModel);
            }
        }
    }
}
