/*
 * Comparisons an asset bundle entry condition can use: smaller, greater or equal.
 */
namespace Assets.Code.Model
{
	public enum AssetBundleEntryConditionType
	{
		SMALLER,
		GREATER,
		EQUAL
	}
}
