/*
 * Immutable app link data built from a Facebook app link result, from a plain URL or empty;
 * IsInitialized tells whether a link is present.
 */
using Facebook.Unity;

namespace Assets.Code.Model {
    public class AppLinkDataModel {

        private AppLinkDataModel() {}

        public static AppLinkDataModel CreateFromFacebookAppLinkResult(IAppLinkResult result)
        {
            AppLinkDataModel model = new AppLinkDataModel();
            // A null result yields an uninitialized model.
            if(result != null)
            {
                model.Url = result.Url;
                model.TargetUrl = result.TargetUrl;
                model.Referral = result.Ref;
            }
            return model;
        }

        public static AppLinkDataModel CreateFromUrl(string url) {
            return new AppLinkDataModel(){
                Url = url
            };
        }

        public static AppLinkDataModel CreateUninitialized() {
            return new AppLinkDataModel();
        }

        public string Url { get; private set; }
        public string TargetUrl { get; private set; }
        public string Referral { get; private set; }
        
        public bool IsInitialized {
            get {
                // A Referral alone doesn't count as initialized.
                return !string.IsNullOrEmpty(Url) || !string.IsNullOrEmpty(TargetUrl);
            }
        }
    }
}
