/*
 * Holds a Google Play Games achievement id as a string constant.
 */
using GooglePlayGames.BasicApi;

public static class GPGSIds
{
    #region Achievements

    public const string achievement_asdas = "ACHIEVEMENT_ID_PLACEHOLDER";

    #endregion
}
