/*
 * Whether an option is Inherited (0, the default) or given by Value.
 */
namespace Dallato.Options
{
	public enum OptionSource
	{
		Inherited, 
		Value
	}
}
