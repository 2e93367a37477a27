/*
 * String keys for the two unit systems, metric and imperial.
 */
namespace Assets.Code.Enums
{
	public class MeasurementSystem
	{
		public static readonly string METRIC = "metric";
		public static readonly string IMPERIAL = "imperial";
	}
}
