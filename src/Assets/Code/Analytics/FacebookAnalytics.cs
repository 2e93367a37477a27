using Assets.Code.Managers;

namespace Assets.Code.Analytics
{
    public class FacebookAnalytics : Analytics
    {
        private FacebookManager facebookManager;

        public void SetFacebookManager(FacebookManager facebookManager)
        {
            this.facebookManager = facebookManager;
        }
    }
}
