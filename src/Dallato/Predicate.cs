/*
 * Parameterless bool-returning delegate, unlike System.Predicate<T>, which takes an argument.
 */
namespace Dallato
{
	public delegate bool Predicate();
}
