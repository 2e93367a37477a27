/*
 * Status bar handling choices: Ignore (0, the default), RespectButtons or Respect.
 */
namespace ChartboostSDK
{
	public enum CBStatusBarBehavior
	{
        Ignore,
		RespectButtons,
		Respect
	}
}
