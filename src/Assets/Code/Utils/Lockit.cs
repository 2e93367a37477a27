using Assets.Code.Model;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Translates lockit ids: through the game's LockitManager once it is set up, before that through the temporary lockit.
    /// </summary>
    public static class Lockit
    {
        private static LockitModel tempLockitModel;

        public static void SetupTempLockit(LockitModel lockitModel)
        {
            tempLockitModel = lockitModel;
        }

        public static string GetLockit(this string id, params object[] parameters)
        {
            var game = Game.Instance;
            string text;
            if (game != null && game.LockitManager != null && game.LockitManager.IsSetup)
                text = game.LockitManager.GetLockit(id);
            else if (tempLockitModel != null)
                text = tempLockitModel.GetLockit(id);
            else
                text = "#" + id;
            return parameters.Length > 0 ? string.Format(text, parameters) : text;
        }
    }
}
