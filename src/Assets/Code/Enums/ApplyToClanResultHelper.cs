/*
 * Turns a clan application result into a localized message through Lockit.
 */
using Assets.Code.Utils;

namespace Assets.Code.Enums
{
    public static class ApplyToClanResultHelper
    {
        public static string GetTranslation(this ApplyToClanResult result)
        {
            switch (result)
            {
                case ApplyToClanResult.ErrorAlreadyInClan: return Lockit.GetLockit("errorAlreadyInClan");
                case ApplyToClanResult.ErrorClanClosed: return Lockit.GetLockit("errorClanClosed");
                case ApplyToClanResult.ErrorClanDoesntExist: return Lockit.GetLockit("errorClanDoesntExist");
                case ApplyToClanResult.ErrorClanFull: return Lockit.GetLockit("errorClanFull");
                case ApplyToClanResult.ErrornotEnoughPoints: return Lockit.GetLockit("errornotEnoughPoints");
                case ApplyToClanResult.ErrorRequestAlreadySend: return Lockit.GetLockit("errorRequestAlreadySend");
                // Any other value, including success, returns the literal "ok", which is not
                // translated.
                default: return "ok";
            }
        }
    }
}
