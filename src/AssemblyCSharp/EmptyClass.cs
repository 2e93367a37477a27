/*
 * Declares an empty class that has only a parameterless constructor and no members.
 */
namespace AssemblyCSharp
{
	public class EmptyClass
	{
		public EmptyClass ()
		{
		}
	}
}
