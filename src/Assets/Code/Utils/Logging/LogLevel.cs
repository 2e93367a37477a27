/*
 * Logging levels numbered 0 for None to 5 for Debug, each later level a larger integer.
 */
namespace Assets.Code.Utils.Logging
{
	public enum LogLevel
	{
		None, 
		Exception, 
		Error, 
		Warning, 
		Info, 
		Debug
	}
}
