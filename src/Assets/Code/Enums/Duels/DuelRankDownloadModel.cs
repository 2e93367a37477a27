/*
 * Chooses global or per-country duel rankings.
 */
namespace Assets.Code.Enums.Duels
{
    public enum DuelRankDownloadModel
    {
        GLOBAL,
        COUNTRY
    }
}
