/*
 * Declares a piece of gear with an id, a translation id, a contest icon, a premium flag and a list
 * of perks.
 */
using System.Collections.Generic;

namespace Assets.Code.Model.Equipement
{
    public interface IGearModel
    {
        string Id { get; }
        string TranslationId { get; }
        AssetBundleEntryModel ContestIcon { get; }
        bool IsPremium { get; }
        List<BasePerkModel> Perks { get; }
    }
}
