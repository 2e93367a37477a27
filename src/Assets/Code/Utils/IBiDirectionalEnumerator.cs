/*
 * IEnumerator extended with MovePrevious plus HasNext and HasPrevious checks, so it can walk both
 * ways.
 */
namespace Assets.Code.Utils
{
	public interface IBiDirectionalEnumerator : System.Collections.IEnumerator
	{
		bool MovePrevious();
		
		bool HasNext();
		
		bool HasPrevious();
	}
}
