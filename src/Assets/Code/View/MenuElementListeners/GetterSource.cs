/*
 * Where a getter takes its value from: a ConstantValue (0, the default) or a Parameter.
 */
namespace Assets.Code.View.MenuElementListeners
{
	public enum GetterSource
	{
		ConstantValue, 
		Parameter
	}
}
