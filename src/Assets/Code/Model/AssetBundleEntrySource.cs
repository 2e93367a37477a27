/*
 * Where an asset entry comes from: none, an asset bundle, or a resource; None is zero.
 */
namespace Assets.Code.Model
{
    public enum AssetBundleEntrySource
    {
        None,
        AssetBundle,
        Resource
    }
}
